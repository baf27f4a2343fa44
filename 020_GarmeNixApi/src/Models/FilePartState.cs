using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace GarmeNix.Api.Models
{
    /// <summary>
    /// Constants defining the properties of a <see cref="FilePart"/> object's "State".
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum FilePartState
    {
        /// <summary>
        /// A virtual file, a file in metadata mode exclusively with no physical element.
        /// </summary>
        [EnumMember(Value = "VIRTUAL")]
        Virtual,

        /// <summary>
        /// A file created in part physically, a combination of the electronic object residing in the store, and it's 
        /// supporting metadata.
        /// </summary>
        [EnumMember(Value = "PHYSICAL")]
        Physical,

        /// <summary>
        /// Records at Create state for physically imported electronic objects, awaiting physical file create authorisation.
        /// </summary>
        [EnumMember(Value = "PHYSICAL_NOT_CREATED")]
        PhysicalNotCreated,

        /// <summary>
        /// Records at Create state for imported objects requiring conversion to a physical form, awaiting
        /// physical file create and physical conversion authorisation.
        /// </summary>
        [EnumMember(Value = "VIRTUAL_AWAITING_CONVERSION")]
        VirtualAwaitingConversion,

        /// <summary>
        /// Records with a state of Physical_Creation_Rejected that have been imported as physical records but 
        /// the physical create authorisation has been rejected.
        /// </summary>
        [EnumMember(Value = "PHYSICAL_CREATION_REJECTED")]
        PhysicalCreationRejected,

        /// <summary>
        /// Records with a state of Physical_Conversion_Rejected that have been imported as virtual records but
        /// the physical file create and physical conversion authorisations have been rejected.
        /// </summary>
        [EnumMember(Value = "PHYSICAL_CONVERSION_REJECTED")]
        PhysicalConversionRejected,

        /// <summary>
        /// A File Part that has been marked as Deleted.
        /// </summary>
        [EnumMember(Value = "PHYSICAL_DELETED")]
        PhysicalDeleted,

        /// <summary>
        /// A Virtual File Part that is awaiting Authorisation and has not been Created.
        /// </summary>
        [EnumMember(Value = "VIRTUAL_NOT_CREATED")]
        VirtualNotCreated
    }
}
