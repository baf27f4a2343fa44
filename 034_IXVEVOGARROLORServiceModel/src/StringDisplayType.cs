/*
 * Display contexts coded 0 to 9, each used once, with Default as zero. After Default the list is
 * alphabetical, not numeric.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum StringDisplayType
    {
        Default = 0,
        DataEntry = 4,
        ErrorMessage = 5,
        Export = 6,
        Merge = 7,
        Reporter = 3,
        TreeColumn = 2,
        ViewPane = 1,
        WebPublish = 9,
        WebService = 8
    }
}
