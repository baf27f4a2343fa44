/*
 * Merge formats 0 to 3, with Word as zero even though it is listed last.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum WordProcessorMergeFormats
    {
        CommaSeparated = 1,
        TabDelimited = 2,
        UserDefined = 3,
        Word = 0
    }
}
