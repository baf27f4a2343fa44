namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Codes 13 to 15 are unused; SimpleWebCreate is 16. Members marked SetCreateFlags only are
    /// meant for create flags rather than for search filtering.
    /// </summary>
    public enum RecordTypeFilter
    {
        All = 0,
        Electronic = 1,
        AllForCreate = 2,
        ElectronicForCreate = 3,  // this is for circumstances where a record "could" be any type, but the search is restricted to only electronic containers 
        AllForCreateNoManual = 4,
        ElectronicForCreateNoManual = 5,
        SuitableForNumberingBy = 6,
        ForRecordSearch = 7,                         // Non Folder
        OdmaCreateDirect = 8,                        // ODMA Create filter
        FolderToCreate = 9,	  // used to specify that this should be a folder. passed to the record create.
        FolderToCreateElectronic = 10,  // used to specify that this should be a folder. passed to the record create. (SetCreateFlags only)
        RecordWithinClassification = 11,  // used to help in the creation of a record in a classification
        RecordWithinClassificationElectronic = 12,   // used to help in the creation of a record in a classification  (SetCreateFlags only)
        SimpleWebCreate = 16,                     // Simple web create
        ClientCreate = 17,                        // Client & Matter support
        MatterCreate = 18,                        // Client & Matter support   
        MatterItemCreate = 19,                    // Client & Matter support
        MatterItemCreateElectronic = 20,          // Client & Matter support  (SetCreateFlags only)
        SharePointListItemRecordCreate = 21,      // SharePoint list records, currently not supported in REST API
        AutoSubfolderCreation = 22,               // Subfolders as part of an Automated Record Creation rule/method
        AutoClassificationSubFolder = 23,         // Subfolders for Automatic Classification folder filing  (SetCreateFlags only)
        /// <summary>
        /// SdmFolder, SdmDocument, XdmsFolder and XdmsDocument carry the same codes as the matching
        /// RecordBehaviour members.
        /// </summary>
        SdmFolder = 24,							  // Xerox SDM Folder
        SdmDocument = 25,						  // Xerox SDM Document	
        ExternalLinkUsage = 26,		              // We don't really create a record to do this, just use the URI
        PsoBox = 27,                              // An XDMS Folder which was connect to a shared XDMS box (actually, a folder as well)
        XdmsFolder = 28,
        XdmsDocument =29,
        CreateFromMobileApp =30                   // used for records created from mobile apps
    }
}
