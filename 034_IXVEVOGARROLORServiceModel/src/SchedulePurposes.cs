namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Indicates what purposes of use of the schedule list
    /// </summary>
    public enum SchedulePurposes
    {
        /// <summary>
        /// to select a schedule to use with an item, ie the item or the record (if the item is blank) is being assigned to the schedule
        /// </summary>
        UseItem = 1,
        /// <summary>
        /// Searching by the schedule, indentified by the item (called historically is a record search 
        /// by schedule and classification (ie item and record are not blank))
        /// </summary>
        SearchByItem = 2,
        /// <summary>
        /// Working on the schedule, updating terms of retention and classification assignments (called AdminSchedule in older releases)
        /// </summary>
        MaintainItem = 3,
        /// <summary>
        /// Replacing references to a different schedule with this one
        /// </summary>
        ReplaceReferences = 4,
        /// <summary>
        /// Show history and old stuff
        /// </summary>
        ShowOldVersions = 5
    }
}
