using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace GarmeNix.Api.Models
{
    /// <summary>
    /// Constants defining the 6 different property types (as seen in <see cref="PropertyTypeInfo"/> object's "PropertyType".
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum PropertyType
    {
        /// <summary>
        /// Property type that stores the full identifier of this object, e.g. dotdA15/amYfWoSU.
        /// </summary>
        [EnumMember(Value = "IDENTIFIER")]
        Identifier,

        /// <summary>
        /// Stores text, integer, datetime and boolean property data.
        /// </summary>
        [EnumMember(Value = "VALUE")]
        Value,

        /// <summary>
        /// Property type that references another object, e.g. join to another object such as document.
        /// </summary>
        [EnumMember(Value = "REFERENCE")]
        Reference,

        /// <summary>
        /// Property type that holds a list of references.
        /// </summary>
        [EnumMember(Value = "REFERENCE_LIST")]
        ReferenceList,

        /// <summary>
        /// Property type that exists only as metadata, and needs to be calculated.
        /// </summary>
        [EnumMember(Value = "SYNTHETIC")]
        Synthetic,

        /// <summary>
        /// Property type that is made up of a child set of properties. 
        /// </summary>
        [EnumMember(Value = "PROPERTY_GROUP")]
        PropertyGroup
    }

}
