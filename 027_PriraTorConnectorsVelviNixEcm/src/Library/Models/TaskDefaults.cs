/*
 * Value type bundling a recipient id, a deadline kind, a date and month-to-minute and working-day
 * counts.
 */
using System;

namespace PriraTor.Connectors.VelviNix.Ecm.Library.Models
{
    public struct TaskDefaults
    {
        public int RecipientId;
        public DeadlineTypes Deadline;
        public DateTime Date;
        public int Months;
        public int Days;
        public int Hours;
        public int Minutes;
        public int WorkingDays;
    }
}
