/*
 * Holds three fixed release dates, each the first day of a month, as shared read-only fields.
 */
using System;

namespace PriraTor.Connectors.VelviNix.Ecm.Library.CMIS
{
    public static class CmisReleaseDates
    {
        public static readonly DateTime VERSION_2018A = new DateTime(2018, 1, 1);
        public static readonly DateTime VERSION_2018B = new DateTime(2018, 5, 1);
        public static readonly DateTime VERSION_2019B = new DateTime(2019, 5, 1);
    }
}
