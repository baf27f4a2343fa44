/*
 * Read-write model for a component chart record, with string properties that match
 * ComponentChartSearchFields one for one.
 */
using System;


namespace VelviNix.FinancialsApis;

public interface IComponentChartDetails : IReadModel
{
    public String Account { get; set; }
    public String AccountName { get; set; }
    public String AccountName2 { get; set; }
    public String ChartName { get; set; }
    public String DataEntryStatusCode { get; set; }
    public String ShortName { get; set; }
}
