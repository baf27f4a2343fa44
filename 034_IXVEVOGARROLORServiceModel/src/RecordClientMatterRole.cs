#pragma warning disable CS0169

using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using ServiceStack;
using IXVEVO.GARROLOR.ServiceModel;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// A specific (Irm) record role.<para>For example: the case number (role type) could be Case1 and </para><para>the managing party (role location) could be Family Court Service.</para>
    /// </summary>
    [Api("Update a RecordClientMatterRole object.")]
    [Route("/RecordClientMatterRole","POST")]
    [DataContract]
    public class RecordClientMatterRole 
        : TrimChildObject
    {
        /// <summary>
        /// This type code must name the role child object, or the base class would treat the
        /// contract as some other kind.
        /// </summary>
        protected override BaseObjectTypes getTrimType() => BaseObjectTypes.RecordClientMatterRole;
        private LocationRef _roleLocation;
        /// <summary>
        /// RoleType is required while RoleLocation is not, so a role can exist with a type but no
        /// assigned party.
        /// </summary>
        private TrimStringProperty _roleType;
        /// <summary>
        /// The party in this role.
        /// </summary>
        [ApiMember(Name="RecordClientMatterRoleRoleLocation", DataType = "object", IsRequired = false, Verb = "GET")]
        [DataMember(Name="RecordClientMatterRoleRoleLocation")]
        public LocationRef RoleLocation { get => _roleLocation = setPropertyValue(_roleLocation, PropertyIds.RecordClientMatterRoleRoleLocation); set => _roleLocation = value; }

        /// <summary>
        /// The type of role the party (role location) has been assigned in the parent Client Matter.
        /// </summary>
        [ApiMember(Name="RecordClientMatterRoleRoleType", DataType = "string", IsRequired = true)]
        [DataMember(Name="RecordClientMatterRoleRoleType")]
        public TrimStringProperty RoleType { get => _roleType = setPropertyValue(_roleType, PropertyIds.RecordClientMatterRoleRoleType); set => _roleType = value; }
    }
}

#pragma warning restore CS0169
