/*
 * A data-contract child reference to a record hold, exposing the single case it refers to.
 */
using System.Runtime.Serialization;
using ServiceStack;
using IXVEVO.GARROLOR.ServiceModel;

namespace IXVEVO.GARROLOR.ServiceModel
{
    [DataContract]
    public class RecordHoldRef : TrimChildObject
    {
        /// <summary>
        /// Ties this class to BaseObjectTypes.RecordHold for the inherited code.
        /// </summary>
        protected override BaseObjectTypes getTrimType()
        {
            return BaseObjectTypes.RecordHold;
        }
        /// <summary>
        /// The case is declared required in the API metadata. Reads pass through setPropertyValue
        /// with PropertyIds.RecordHoldCase.
        /// </summary>
        TrimStringObject _case;
        /// <summary>
        /// Gets or sets the case.
        /// </summary>
        [DataMember(Name = "RecordHoldCase")]
        [ApiMember(Name = "RecordHoldCase", DataType = "string", IsRequired = true)]
        public TrimStringObject Case {get{ _case = setPropertyValue(_case, PropertyIds.RecordHoldCase); return _case;}set {_case = value;}}

	}
}
