/*
 * Three export modes; Ignore is zero and therefore the default.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum XmlDocumentExportType
    {
        Ignore = 0,
        Link = 1,
        Embed = 2
    }
}
