namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// License that the current database has.
    /// </summary>
    public enum LicenseTypes
    {
        /// <summary>
        /// Storage optimization. ie IXVEVO TRIM desktop.
        /// </summary>
        StorageOptimization = 0,
        /// <summary>
        /// SpaceManagement pack.
        /// </summary>
        SpaceManagement = 1,
        /// <summary>
        /// Jurisdiction licenses are being used.
        /// </summary>
        Jurisdictions = 2, 
        /// <summary>
        /// Automatic OCR has been enabled.
        /// </summary>
        Ocr = 3,
        /// <summary>
        /// Automatic Classification.
        /// </summary>
        AutoClassification = 4,
        /// <summary>
        /// Advanced Disposal.
        /// </summary>
        AdvancedDisposal = 5,
        /// <summary>
        /// Using external warehouse.
        /// </summary>
        ExternalWarehousing = 6, 
        /// <summary>
        /// Using documents renderer.
        /// </summary>                        
        Rendering = 7,
        /// <summary>
        /// Integrating with SAP
        /// </summary>
        SAP = 8,
        /// <summary>
        /// Using Policy Center.
        /// </summary>
        PolicyCenter = 9, 
    }
}
