namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Keyword relationships.
    /// </summary>
    public enum KeywordRelationship
    {
        /// <summary>
        /// Keyword is associated with another keyword.
        /// </summary>
        RelatedTo = 0,
        /// <summary>
        /// Keyword is used instead of this one.
        /// </summary>
        Use = 1,
        /// <summary>
        /// Keyword is forbidden and therefore use this keyword instead.
        /// </summary>
        UsedFor = 2,
        /// <summary>
        /// Keyword a more specific version of this.
        /// </summary>
        Narrower = 3,
        /// <summary>
        /// Keyword is a more generic version of this keyword.
        /// </summary>
        Broader = 4,
    }
}
