/*
 * Identifies a changed object by its type name and numeric Uri.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public class ObjectChangeMessage
    {
        public string ObjectType { get; set; }
        public long ObjectUri { get; set; }
    }
}
