namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Codes are sparse: 5 to 14 and 20 are unused, so a cast from an integer may give an unnamed
    /// value.
    /// </summary>
    public enum RecordBehaviour
    {
        Document = 1,
        Folder = 2,
        Series = 3,
        Box = 4,
        PaperFolder = 15,
        Template = 16,
        ContentBlock = 17,
        SharepointSite = 18,
        SharepointList = 19,
        Client = 21,        //  Client & Matter support
        Matter = 22,        //  Client & Matter support
        SapDocument = 23,   //  Special record type supporting
                            //  SAP integration
        SdmFolder = 24,
        SdmDocument = 25,
        BasicDocument = 26, //  Basic types are New, as of TRIM 8.3.1, and connected
                            //  to TRIM PDM behaviour
        BasicContainer = 27, //  Basic types are New, as of TRIM 8.3.1, and connected to TRIM container behaviour
        /// <summary>
        /// XdmsFolder and XdmsDocument share codes 28 and 29 with the same-named members of
        /// RecordTypeFilter, as the Sdm pair shares 24 and 25.
        /// </summary>
        XdmsFolder = 28,
        XdmsDocument = 29
    }

}
