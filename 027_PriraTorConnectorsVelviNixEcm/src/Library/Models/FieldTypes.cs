/*
 * Field value kinds. FieldShort is zero, so it is the default for an unset value.
 */
namespace PriraTor.Connectors.VelviNix.Ecm.Library.Models
{
    public enum FieldTypes
    {
        FieldShort,
        FieldLong,
        FieldText,
        FieldDate,
        FieldBoolean,
        FieldFloat,
        FieldDouble,
        FieldCurrency,
        FieldBlob,
        FieldDataset
    }    
}
