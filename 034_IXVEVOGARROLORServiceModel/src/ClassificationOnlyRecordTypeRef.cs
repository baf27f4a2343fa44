/*
 * A data-contract reference to a classification-only record type that exposes one record-type
 * value. Reads of that value are routed through the inherited setPropertyValue helper, keyed by a
 * property id.
 */
using System.Runtime.Serialization;
using ServiceStack;
using IXVEVO.GARROLOR.ServiceModel;

namespace IXVEVO.GARROLOR.ServiceModel
{
    [DataContract]
    public class ClassificationOnlyRecordTypeRef : TrimChildObject
    {
        /// <summary>
        /// Ties this class to BaseObjectTypes.ClassificationOnlyRecordType for the inherited
        /// TrimChildObject code.
        /// </summary>
        protected override BaseObjectTypes getTrimType()
        {
            return BaseObjectTypes.ClassificationOnlyRecordType;
        }
        /// <summary>
        /// The getter below replaces this field with whatever setPropertyValue returns on every
        /// read. The setter stores the given value unchanged.
        /// </summary>
        TrimStringObject _recordType;
        /// <summary>
        /// Gets or sets the recordType property.
        /// </summary>
        [DataMember(Name = "ClassificationOnlyRecordTypeRecordType")]
        [ApiMember(Name = "ClassificationOnlyRecordTypeRecordType", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringObject RecordType {get{ _recordType = setPropertyValue(_recordType, PropertyIds.ClassificationOnlyRecordTypeRecordType); return _recordType;}set {_recordType = value;}}

	}
}
