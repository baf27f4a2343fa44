namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// User access to a label.
    /// </summary>
    public enum LabelAccess
    {
        /// <summary>
        /// User just has rights to view.
        /// </summary>
        View = 0,
        /// <summary>
        /// User can attach the label to a record
        /// </summary>
        Attach = 1,
        /// <summary>
        /// User can detach the label from a record
        /// </summary>
        Detach = 2,
        /// <summary>
        /// User can update the label (remove from work tray).
        /// </summary>
        Update = 3,
        /// <summary>
        /// User can modify access.
        /// </summary>
        ModifyAccess = 4,
        /// <summary>
        /// User can delete the label.
        /// </summary>
        Delete = 5,
    }
}
