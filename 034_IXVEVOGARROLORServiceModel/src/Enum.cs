/*
 * Serialisable record describing one enumeration type, identified by its AllEnumerations value,
 * with captions and an icon.
 */
using System;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Within this namespace the name Enum means this class, so code here must write System.Enum
    /// for the built-in type.
    /// </summary>
    [DataContract]
    [SDKObject]
    public class Enum
    {
        [DataMember]
        public Icons Icon { get; set; }
        [DataMember]
        public string CaptionPlural { get; set; }
        [DataMember]
        public string Caption { get; set; }
        [DataMember]
        public bool IsValid { get; set; }

        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public AllEnumerations EnumType { get; set; }
    }
}
