using Newtonsoft.Json;

namespace GarmeNix.Api.Models.Responses
{
    /// <summary>
    /// A type definition (object type) such as "document" or a custom subtype of it.
    /// </summary>
    public class ResponseObjectType : ResponseMainObject
    {
        [JsonProperty(PropertyName = "internalName")]
        public string InternalName { get; set; }

        [JsonProperty(PropertyName = "rootType")]
        public bool RootType { get; set; }

        [JsonProperty(PropertyName = "rootDefinition")]
        public ResponseRef RootDefinition { get; set; }

        [JsonProperty(PropertyName = "superType")]
        public ResponseRef SuperType { get; set; }
    }

    /// <summary>
    /// A field definition; Definition is the field's value type.
    /// </summary>
    public class ResponseFieldDefinition : ResponseMainObject
    {
    }

    /// <summary>
    /// A catalogue: a named set of fields, each shown through a field view.
    /// </summary>
    public class ResponseCatalogue : ResponseMainObject
    {
        [JsonProperty(PropertyName = "fieldViews")]
        public List<ResponseFieldView> FieldViews { get; set; }
    }

    public class ResponseFieldView : ResponseRef
    {
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "field")]
        public ResponseRef Field { get; set; }

        [JsonProperty(PropertyName = "length")]
        public int Length { get; set; }

        [JsonProperty(PropertyName = "baseObjectType")]
        public string BaseObjectType { get; set; }

        [JsonProperty(PropertyName = "mandatory")]
        public bool Mandatory { get; set; }

        [JsonProperty(PropertyName = "listValues")]
        public List<string> ListValues { get; set; }
    }

    /// <summary>
    /// The values an object holds for one catalogue.
    /// </summary>
    public class ResponseCatalogueValue : ResponseRef
    {
        [JsonProperty(PropertyName = "catalogue")]
        public ResponseRef Catalogue { get; set; }

        [JsonProperty(PropertyName = "fieldValues")]
        public List<ResponseFieldValue> FieldValues { get; set; }
    }

    public class ResponseFieldValue
    {
        [JsonProperty(PropertyName = "field")]
        public ResponseRef Field { get; set; }

        [JsonProperty(PropertyName = "values")]
        public List<ResponseValue> Values { get; set; }
    }

    public class ResponseValue
    {
        [JsonProperty(PropertyName = "value")]
        public string Value { get; set; }
    }
}
