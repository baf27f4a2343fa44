/*
 * Deserialises server JSON declared as ResponseRef into either a bare reference or a richer model
 * class chosen from its "type" value. ReadJson loads the object and checks whether it carries any
 * property beyond id, $ref and type. If it does, the concrete class comes from the map built by
 * the constructor, falling back to ResponseMainObject with a logged warning. Bare references and
 * all writes go through a second serializer with no converters, so they never re-enter this class.
 */
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using GarmeNix.Api.Models.Responses;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GarmeNix.Api.Converters
{
    /// <summary>
    /// Newtonsoft.Json JsonConverter instance to support the
    /// deserialisation of server responses into polymorphic or subtyped entities
    /// </summary>
    internal class ObjectiveTypeConverter
            : JsonConverter
    {
        /// <summary>
        /// Properties a bare reference may carry; any other property name marks the object as an
        /// expanded payload.
        /// </summary>
        private readonly string[] _responseRefFields = new[] { "id", "$ref", "type" };

        private readonly ILogger _logger;
        /// <summary>
        /// Has no converters registered, so reading or writing a ResponseRef with it does not
        /// re-enter ReadJson or WriteJson and recurse.
        /// </summary>
        private readonly JsonSerializer _nonRecursiveSerialiser;
        /// <summary>
        /// Keyed by exact server type names with the default case-sensitive comparer, so "Folder"
        /// would not match "folder".
        /// </summary>
        private readonly IDictionary<string, Type> _typeMap;

        public ObjectiveTypeConverter(ILogger logger = null)
        {
            _logger = logger ?? NullLogger.Instance;
            _nonRecursiveSerialiser = JsonSerializer.Create();

            _typeMap = new Dictionary<string, Type> {
                {"catalogue", typeof(ResponseCatalogue) },
                {"database", typeof(ResponseDatabase) },
                {"document version", typeof(ResponseDocumentVersion) },
                {"document", typeof(ResponseEDocument) },
                {"electronic object", typeof(ResponseElectronicObject) },
                {"field", typeof(ResponseFieldView) },
                {"file creation task", typeof(ResponseFileCreationRequest) },
                {"file part creation task", typeof(ResponseFilePartCreationRequest) },
                {"file series", typeof(ResponseFileSeries) },
                {"file", typeof(ResponseFile) },
                {"filepart", typeof(ResponseFilePart) },
                {"folder", typeof(ResponseFolder) },
                {"group", typeof(ResponseGroup) },
                {"internet link", typeof(ResponseInternetLink) },
                {"keyword library", typeof(ResponseKeywordLibrary) },
                {"keyword", typeof(ResponseKeyword) },
                {"location", typeof(ResponseLocation) },
                {"object type", typeof(ResponseObjectType) },
                {"physical container", typeof(ResponsePhysicalContainer) },
                {"physical document", typeof(ResponsePhysicalDocument) },
                {"physical object", typeof(ResponsePhysicalObject) },
                {"privilege", typeof(ResponsePrivilege) },
                {"report", typeof(ResponseReport) },
                {"repository", typeof(ResponseRepository) },
                {"security details", typeof(ResponseSecurityDetails) },
                {"user", typeof(ResponseUser) },
                {"workflow", typeof(ResponseWorkflow) }
            };
        }

        /// <summary>
        /// Exact equality means only ResponseRef itself is intercepted, not any type derived from
        /// it.
        /// </summary>
        public override bool CanConvert(Type objectType)
                => objectType == typeof(ResponseRef);

        public override object ReadJson(JsonReader reader, Type objectType,
                object existingValue, JsonSerializer serializer)
        {
            // A JSON null yields null without loading, since JObject.Load expects an object token.
            if(reader.TokenType == JsonToken.Null)
            {
                return null;
            }

            var obj = JObject.Load(reader);
            var typeValueProp = obj.Property("type");
            if(typeValueProp != null)
            {
                // First is the property's value token, read here as a string.
                var typeName = typeValueProp.First.Value<string>();

                // For {"id":"7","type":"folder"} this is false and a plain ResponseRef results;
                // adding "name":"x" makes it true and yields a ResponseFolder.
                var hasData = obj.Properties().Any(p =>
                        !_responseRefFields.Contains(p.Name));

                if(hasData)
                {
                    var expandedType = ExpandedModelTypeFromTypeName(typeName) ??
                            typeof(ResponseMainObject);

                    // Uses the caller's serializer so its settings and converters apply to nested
                    // values, including nested ResponseRef properties.
                    return obj.ToObject(expandedType, serializer);
                }
            }

            // Reached when there is no type property or only reference fields are present.
            return obj.ToObject<ResponseRef>(_nonRecursiveSerialiser);
        }

        private Type ExpandedModelTypeFromTypeName(string typeName)
        {
            if(_typeMap.TryGetValue(typeName, out var resultType))
            {
                return resultType;
            }

            _logger.LogWarning(
                "No expanded model type available for type '{TypeName}'",
                typeName
            );

            return null;
        }

        /// <summary>
        /// Serialises with the converter-free serializer, so writing a ResponseRef does not call
        /// back into WriteJson.
        /// </summary>
        public override void WriteJson(JsonWriter writer, object value,
                JsonSerializer serializer)
                => _nonRecursiveSerialiser.Serialize(writer, value);
    }
}
