/*
 * Pairs a field caption and an untyped value with an optional field definition.
 */
namespace PriraTor.Connectors.VelviNix.Ecm.Library.Models
{
    public struct FieldValue
    {
        public string Caption { get; set; }

        public object Value { get; set; }

        public DocumentFieldDefinition Defintion { get; set; }
    }
}
