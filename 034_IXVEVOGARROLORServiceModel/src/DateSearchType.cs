/*
 * Seven date search modes numbered 0 to 6, with Date as the default and String last.
 */
using System;

namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum DateSearchType
    {
        Date,
        FloatingSingle,
        FloatingPlural,
        SoFarToDate,
        MonthAndOrYear,
        FinancialYear,
        String
    }
}
