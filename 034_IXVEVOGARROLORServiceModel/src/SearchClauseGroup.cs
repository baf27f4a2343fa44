namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// A grouping of similar attributes for group searching and limiting the list of defined items which can be searches and/or displayed
    /// </summary>
    public enum SearchClauseGroup
    {
        /// <summary>
        /// Implicit codes from Name = 0 to ClientMatter = 18; new groups should be appended to keep
        /// existing codes stable.
        /// </summary>
        Name,
        Type,
        Text,
        Linked,
        Tray,
        Reference,
        Document,
        Date,
        Field,
        Retention,
        Location,
        Process,
        Rm,
        Security,
        SharePoint,
        Other,
        Favorite,
        Recent,
        ClientMatter 
    }
}
