/*
 * File filter choices coded 0 to 8, with AllFiles as zero, each used once. The declaration order
 * is alphabetical, not numeric.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum WordOpenFileTypes
    {
        AllFiles = 0,
        AllRecords = 8,
        AllWordDocuments = 1,
        AllWordTmpl = 4,
        Other = 7,
        Word97Documents = 3,
        Word97Tmpls = 6,
        WordDocuments = 2,
        WordMacroTmpls = 5
    }
}
