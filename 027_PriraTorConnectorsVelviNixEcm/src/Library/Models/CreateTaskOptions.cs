using System;


namespace PriraTor.Connectors.VelviNix.Ecm.Library.Models
{
    /// <summary>
    /// Provides options for adding a workflow task to a document
    /// </summary>
    /// <remarks>
    /// When the workflow tasking engine is installed and running, documents within the ECM will be subject to deadline definitions that can be established through use of this object's parameters.
    /// </remarks>
    public struct CreateTaskOptions
    {
        /// <summary>
        /// Task type
        /// </summary>
        public string TaskName { get; set; }
        /// <summary>
        /// Task type ID
        /// </summary>
        public int TaskId { get; set; }

        /// <summary>
        /// The employee that will be assigned to the task
        /// </summary>
        public string AssigneeName { get; set; }
        /// <summary>
        /// The employee profile ID (contact ID)
        /// </summary>
        public int AssigneeId { get; set; }
        /// <summary>
        /// The date the task is due
        /// </summary>
        /// <remarks>
        /// This parameter overrides the TaskHours parameter
        /// </remarks>
        public DateTime? Deadline { get; set; }

        /// <summary>
        /// Relative due-time components. Per the Deadline remarks, a Deadline value takes
        /// precedence over these.
        /// </summary>
        public int Minutes { get; set; }
        public int Hours { get; set; }
        public int WorkDays { get; set; }
        public int Days { get; set; }
        public int Months { get; set; }
        public int Years { get; set; }
    }
}
