#pragma warning disable CS0169

using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using ServiceStack;
using IXVEVO.GARROLOR.ServiceModel;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// A record jurisdiction indicates which geographical juris the record is for.
    /// </summary>
    [Api("Update a RecordJurisdiction object.")]
    [Route("/RecordJurisdiction","POST")]
    [DataContract]
    public class RecordJurisdiction 
        : TrimChildObject
    {
        /// <summary>
        /// This type code must match the jurisdiction link kind for the base class to load the
        /// right properties.
        /// </summary>
        protected override BaseObjectTypes getTrimType() => BaseObjectTypes.RecordJurisdiction;
        /// <summary>
        /// Jurisdiction is optional, because the summary allows the juris to be unknown.
        /// </summary>
        private JurisdictionRef _jurisdiction;
        /// <summary>
        /// The geographical juris this jurisdiction is for, if known.
        /// </summary>
        [ApiMember(Name="RecordJurisdictionJurisdiction", DataType = "object", IsRequired = false, Verb = "GET")]
        [DataMember(Name="RecordJurisdictionJurisdiction")]
        public JurisdictionRef Jurisdiction { get => _jurisdiction = setPropertyValue(_jurisdiction, PropertyIds.RecordJurisdictionJurisdiction); set => _jurisdiction = value; }
    }
}

#pragma warning restore CS0169
