/*
 * Defines the string labels an upload field's selected type can carry, plus fixed groupings of
 * them. Code compares ITargetField.SelectedType against these constants, so the literal text must
 * match exactly, including the spaces in the two record labels.
 */
namespace PriraTor.Connectors.AlraVia.ContentManager.Actions.Uploads
{
    public static class UploadFieldTypes
    {
        public const string BooleanFieldType = "Boolean";
        public const string DateFieldType = "Date";
        public const string DateTimeFieldType = "DateTime";
        public const string DecimalFieldType = "Decimal";
        public const string IntegerFieldType = "Integer";
        public const string LongFieldType = "Long";
        public const string RecordNumberFieldType = "Record Number";
        public const string RecordUriFieldType = "Record Uri";
        public const string StringFieldType = "String";
        public const string LocationType = "Location";

        /// <summary>
        /// Every label defined above. CustomFieldTypes below is this same set without Location.
        /// </summary>
        public static readonly string[] AllFieldTypes = new[]
        {
            BooleanFieldType,
            DateFieldType,
            DateTimeFieldType,
            DecimalFieldType,
            IntegerFieldType,
            LocationType,
            LongFieldType,
            RecordNumberFieldType,
            RecordUriFieldType,
            StringFieldType,
        };
        public static readonly string[] BooleanFieldTypes = new[]
        {
            BooleanFieldType,
        };
        public static readonly string[] CustomFieldTypes = new[]
        {
            BooleanFieldType,
            DateFieldType,
            DateTimeFieldType,
            DecimalFieldType,
            IntegerFieldType,
            LongFieldType,
            RecordNumberFieldType,
            RecordUriFieldType,
            StringFieldType,
        };
        /// <summary>
        /// Both labels that identify a record. ResolveRecordField looks a record up by URI for the
        /// Uri label and by number for anything else.
        /// </summary>
        public static readonly string[] RecordIdentifierTypes = new[]
        {
            RecordNumberFieldType,
            RecordUriFieldType,
        };
        public static readonly string[] StringFieldTypes = new[]
        {
            StringFieldType,
        };
        /// <summary>
        /// Single-element groupings like this one and BooleanFieldTypes let callers treat one type
        /// as an allowed set.
        /// </summary>
        public static readonly string[] LocationTypes = new[]
        {
            LocationType,
        };
    }
}
