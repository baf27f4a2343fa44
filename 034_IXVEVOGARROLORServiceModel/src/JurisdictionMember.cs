/*
 * Defines a child object sent by POST to /JurisdictionMember that carries one jurisdiction
 * reference, serialized under the name JurisdictionMemberJurisdiction.
 */
using System.Runtime.Serialization;
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    [Route("/JurisdictionMember", Verbs = "POST")]
    [Api("Update a JurisdictionMember object.", BodyParameter = 0)]
    [DataContract]
    public class JurisdictionMember : TrimChildObject
    {
        /// <summary>
        /// Overrides the base hook so this child object reports the JurisdictionMember object type.
        /// </summary>
        protected override BaseObjectTypes getTrimType()
        {
            return BaseObjectTypes.JurisdictionMember;
        }

        private JurisdictionRef _jurisdiction;

        /// <summary>
        /// The jurisdiction element that this member refers to.
        /// </summary>
		[DataMember(Name = "JurisdictionMemberJurisdiction")]
		[ApiMember(Name = "JurisdictionMemberJurisdiction", DataType="object", IsRequired=false, Verb = "GET")]
        public JurisdictionRef Jurisdiction
        {
            get
            {
				// Each read passes the current field and its property id to setPropertyValue and
				// keeps the returned value, so a read can replace what the setter stored.
				_jurisdiction = this.setPropertyValue(_jurisdiction, PropertyIds.JurisdictionMemberJurisdiction);
				return _jurisdiction;
            }
            set { _jurisdiction = value; }
        }
    }
}
