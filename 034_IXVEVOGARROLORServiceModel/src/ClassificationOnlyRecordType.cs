#pragma warning disable CS0169

using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using ServiceStack;
using IXVEVO.GARROLOR.ServiceModel;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// An "override" on the one-to-one relationship between a hierarchical location (eg precise folders), and the recordtype which the location is for.
    /// </summary>
    [Api("Update a ClassificationOnlyRecordType object.")]
    [Route("/ClassificationOnlyRecordType","POST")]
    [DataContract]
    public class ClassificationOnlyRecordType 
        : TrimChildObject
    {
        /// <summary>
        /// This type code must match the class so the base class handles the child link as a
        /// classification-only record type.
        /// </summary>
        protected override BaseObjectTypes getTrimType() => BaseObjectTypes.ClassificationOnlyRecordType;
        /// <summary>
        /// The class holds only the record type. The location it overrides is the parent object
        /// that TrimChildObject links to, not a field of this class.
        /// </summary>
        private RecordTypeRef _recordType;
        /// <summary>
        /// The recordtype in this relationship
        /// </summary>
        [ApiMember(Name="ClassificationOnlyRecordTypeRecordType", DataType = "object", IsRequired = false, Verb = "GET")]
        [DataMember(Name="ClassificationOnlyRecordTypeRecordType")]
        public RecordTypeRef RecordType { get => _recordType = setPropertyValue(_recordType, PropertyIds.ClassificationOnlyRecordTypeRecordType); set => _recordType = value; }
    }
}

#pragma warning restore CS0169
