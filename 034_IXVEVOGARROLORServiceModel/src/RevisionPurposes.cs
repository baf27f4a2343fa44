namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Implicit codes from BrowseForRecord = 0 to ViewMostRecent = 4. ViewMostRecent exposes stage
    /// 1 revisions, so it should be used only where access control has already been checked.
    /// </summary>
    public enum RevisionPurposes
    {
        BrowseForRecord, // The user is browsing using the find record was to attach a new version as a record
        PromoteToRecord, // The user is browsing within the record to select a version to promote to become the main part of this record
        PurgeFromRecord, // The user is brosing within the record to select a version to delete from the main part of this record
        StorageTransfer, // The user is performing a storage transfer - to locate a non-current version on a document to transfer out
        ViewMostRecent   // The user can view any revision including those from stage 1 (ie it's assumed the access control is held)
    }
}
