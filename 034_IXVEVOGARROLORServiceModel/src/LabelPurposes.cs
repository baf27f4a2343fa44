namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Purposes for inspecting a record.
    /// </summary>
    public enum LabelPurposes
    {
        /// <summary>
        /// Attach a label to a record.
        /// </summary>
        Attach = 1,
        /// <summary>
        /// Remove a label from a record.
        /// </summary>
        Remove = 2,
        /// <summary>
        /// Alias the standard user to find a label.
        /// </summary>
        Find = 3,
        /// <summary>
        /// Maintaining labels.
        /// </summary>
        Maintain = 4,
        /// <summary>
        /// Selecting a parent label.
        /// </summary>
        SetParent = 5
    }
}
