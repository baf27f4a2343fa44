/*
 * Metadata export formats, backed by int: Csv 0, Json 1, Tab 2.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum ExportMetadataFormat : int
    {
        Csv = 0,
        Json = 1,
        Tab = 2
    }
}
