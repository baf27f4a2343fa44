namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// How a record attaches to the workflow
    /// </summary>
    public enum InitiatingRecordBehavior
    {
        /// <summary>
        /// Record to be edited as part of the workflow.
        /// </summary>
        Working = 0,
        /// <summary>
        /// Reference record, just for information.
        /// </summary>
        Reference = 1,
        /// <summary>
        /// Record will become a container for the workflow.
        /// </summary>
        Container = 2,
        /// <summary>
        /// Record will be ignored (could still be on an activity).
        /// </summary>
        Ignore = 3,
    }
}
