namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// The type of matching we should should use when searching.
    /// </summary>
    public enum LdapMatchingType
    {
        /// <summary>
        /// Use Equality, ie case-sensitive and exact match.
        /// </summary>
        Exact = 0,
        /// <summary>
        /// Use Substring matching (contains), case-insensitive.
        /// </summary>
        Substring = 1,
        /// <summary>
        /// Use Wild-Card matching.
        /// </summary>
        WildCard = 2,
        /// <summary>
        /// Use regular expression matching.
        /// </summary>
        Regex = 3
    }
}
