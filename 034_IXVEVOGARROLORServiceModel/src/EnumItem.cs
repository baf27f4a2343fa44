using System;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// One value of an enumeration, given as Caption, Name and an integer Value. An item removed
    /// from the definition is marked by IsValid being false, so an item list can contain entries
    /// that are no longer valid.
    /// </summary>
    [DataContract]
    [SDKObject]
    public class EnumItem
    {

        /// <summary>
        /// Returns True if the Enum is not in the Enum Factory. Typically set as False by Create or Load methods,
        /// and true by New or Clone methods
        /// Only relevant to extra PurposeEnum items - which typically relate to non fixed enumerated values such as RecordTypes.
        /// </summary>
        [DataMember]
        public bool IsACustomValue { get; set; }

        [DataMember]
        public bool HasBeenCustomised { get; set; }
        /// <summary>
        /// Returns the Icon of the Enum item in casees where the Enum has custom icons. Typically used for extra purpose enums such as RecordType
        /// Returns error if the object does not have custom icons such as standard purpose enums such as WorkDays
        /// </summary>
        [DataMember]
        public Icons Icon { get; set; }
        /// <summary>
        /// Caption e.g. "XML Documents"
        /// </summary>
        [DataMember]
        public string Caption { get; set; }
        /// <summary>
        /// Invalid if this has been removed from the Enum Def
        /// </summary>
        [DataMember]
        public bool IsValid { get; set; }

        /// <summary>
        /// Value e.g, 21
        /// </summary>
        [DataMember]
        public Int32 Value { get; set; }      //Not Int64 for RM Enum compatibility

        /// <summary>
        /// Name e.g."OChtml"
        /// </summary>
        [DataMember]
        public string Name { get; set; }
    }
}
