/*
 * Describes one document field: the system field it maps to, its names, data type, length limit,
 * and whether it is mandatory or a lookup.
 */
namespace PriraTor.Connectors.VelviNix.Ecm.Library
{
    public class DocumentFieldDefinition
    {
        public SystemDocumentFields Field { get; set; }
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public DocumentFieldTypes DataType { get; set; }
        public int MaxLength { get; set; }
        public bool IsMandatory { get; set; }
        public bool IsLookup { get; set; }
    }
}
