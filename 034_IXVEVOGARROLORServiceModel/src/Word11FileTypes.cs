/*
 * Two Word 2003 formats, with the document type as zero.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum Word11FileTypes
    {
        Word2003_doc = 0,
        Word2003Tmpl_dot = 1
    }
}
