namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Change positions in the label tree.
    /// N.B. only applies to positions under the same parent.
    /// </summary>
    public enum LabelPositionChange
    {
        /// <summary>
        /// Move the label up one space in hierarchy
        /// </summary>
        MoveUp = 0,
        /// <summary>
        /// Move the label down one space
        /// </summary>
        MoveDown = 1,
        /// <summary>
        /// Move the label to top of its level.
        /// </summary>
        MoveToTop = 2,
        /// <summary>
        /// Move the label to the bottom of its level.
        /// </summary>
        MoveToBottom = 3,
    }
}
