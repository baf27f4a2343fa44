namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Purposes used in iterating thesaurus lists.
    /// </summary>
    public enum KeywordPurposes
    {
        /// <summary>
        /// Attaching keywords to a record.
        /// </summary>
        Attach = 1,
        /// <summary>
        /// Attaching keywords to a record.
        /// </summary>
        AttachTitle = 2,
        /// <summary>
        /// Removing keywords from a record.
        /// </summary>
        Remove = 3,
        /// <summary>
        /// Relating keywords together.
        /// </summary>
        Relate = 4,
        /// <summary>
        /// Find any keyword (alias).
        /// </summary>
        Find = 5,
        /// <summary>
        /// Maintaining the thesaurus.
        /// </summary>
        Maintain = 6
    }
}
