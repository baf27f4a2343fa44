#pragma warning disable CS0169

using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using ServiceStack;
using IXVEVO.GARROLOR.ServiceModel;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Represents a link between a record and a HOLD case. A single record might participate in any number of such links.
    /// </summary>
    [Api("Update a RecordHold object.")]
    [Route("/RecordHold","POST")]
    [DataContract]
    public class RecordHold 
        : TrimChildObject
    {
        /// <summary>
        /// This type code binds the contract to the hold link kind. A single record may carry many
        /// of these links.
        /// </summary>
        protected override BaseObjectTypes getTrimType() => BaseObjectTypes.RecordHold;
        /// <summary>
        /// Case is required, because a hold link without a case has nothing to hold the record for.
        /// </summary>
        private HoldRef _case;
        /// <summary>
        /// The case this record has been "held for"
        /// </summary>
        [ApiMember(Name="RecordHoldCase", DataType = "object", IsRequired = true)]
        [DataMember(Name="RecordHoldCase")]
        public HoldRef Case { get => _case = setPropertyValue(_case, PropertyIds.RecordHoldCase); set => _case = value; }
    }
}

#pragma warning restore CS0169
