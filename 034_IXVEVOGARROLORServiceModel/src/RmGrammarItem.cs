namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Part is 0 and Parts is 1; the singular and plural forms are chosen by code.
    /// </summary>
    public enum RmGrammarItem
    {
        /// <summary>
        /// an item within a record, e.g. part or attachment, depending on the current RM terminology in effect
        /// </summary>
        Part,
        /// <summary>
        /// a plural version of the "item within a record", e.g. parts  -- depending on the current RM terminology in effect
        /// </summary>
        Parts
    }
}
