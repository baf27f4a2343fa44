namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Categories that support additional logging activity, based on the Log levels
    /// </summary>
    public enum   LoggingCategories    
    {
        /// <summary>
        /// Values run from 0 to 15 with no gaps, so a new category takes 16. Application and SDK
        /// share one summary but stay separate values, 12 and 13.
        /// </summary>
        ActivityLogUser = 0,
        ActivityLogDB = 1,
        WgsCalls =2,
        RecordConstructors =3,
        RecordSearchGetNext =4,
        RecordTreeBox =5,
        AutoProfiling =6,
        Watcher =7,
        TagAndTask =8,
        MapiCalls =9,
        UserOptions = 10,
        /// <summary>
        /// Logging of external record messages.
        /// </summary>
        RCF = 11,
        /// <summary>
        /// Used by third party applications to log events.
        /// </summary>
        Application = 12,
        /// <summary>
        /// Used by third party applications to log events.
        /// </summary>
        SDK = 13,
        /// <summary>
        /// Used by the OneDrive integration to log events.
        /// </summary>
        OneDrive = 14,
        /// <summary>
        /// Used by the Google Drive integration to log events.
        /// </summary>
        GoogleDrive = 15
    }   
}
