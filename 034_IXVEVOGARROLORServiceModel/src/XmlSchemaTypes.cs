/*
 * Schema roles 0 to 3, where Excluded, not Normal, is the zero default.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum XmlSchemaTypes
    {
        Display = 3,
        Excluded = 0,
        Mandatory = 2,
        Normal = 1
    }
}
