namespace PriraTor.Connectors.VelviNix.Ecm.Library.Models
{
    /// <summary>
    /// Provides meta-data relating to a workflow task type
    /// </summary>
    /// <value>
    /// This meta-data is representative of the task settings defined in the user workflow settings <code>Settings/Operations/Code Maintenance/Task Maintenance</code> package
    /// </value>
    public class TaskInfo
    {
        /// <summary>
        /// The task name
        /// </summary>
        public string TaskName { get; set; }

        /// <summary>
        /// The task ID
        /// </summary>
        public int TaskID { get; set; }
    }
}
