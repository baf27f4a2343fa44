/*
 * Search fields for component charts, one for each IComponentChartDetails property.
 */
namespace VelviNix.FinancialsApis.Search.SearchFields;

public enum ComponentChartSearchFields {
  Account,
  AccountName,
  AccountName2,
  ChartName,
  DataEntryStatusCode,
  ShortName
}
