namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// TrimClassic is 0 and so is the default terminology for an unset value.
    /// </summary>
    public enum RmTerminologyType
    {
        TrimClassic,    /*!< Original TRIM hardcoded terminology */
        Us,             /*!< US Terminology */
    }
}
