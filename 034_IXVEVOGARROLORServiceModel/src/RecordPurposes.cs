namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Code 10 is unused; SelectClient is 11.
    /// </summary>
    public enum RecordPurposes
    {
        Any = 0,
        FindContainerFor = 1,
        AttachDocument = 2,
        FindSeries = 3,
        EditDocument = 4,
        RelateTo = 5,
        BrowsingWithinClass = 6,         // Won't find electronic only or non electronic only
        ViewDocument = 7,                // Want to view electronic record
        AttachRendition = 8,
        DefaultContainer = 9,
        SelectClient = 11,
        SelectMatter = 12,
        BrowseClientMatter = 13,
        FindAltContainerFor = 14,         // Alt-Container
        GpsSearch = 15,
        FindTemplate = 16,
        ConsignmentReview = 17,
        ConsignmentApprove = 18,
        UserFieldValue = 19,
        ShowRecycleBin = 20,
        SendCommunication = 21,                 // used for searching recipients   
   }
}
