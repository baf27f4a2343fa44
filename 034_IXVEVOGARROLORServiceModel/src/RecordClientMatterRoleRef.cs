/*
 * A data-contract child reference pairing a record client-matter role type with a role location.
 * Both getters pass their stored value through setPropertyValue before returning it.
 */
using System.Runtime.Serialization;
using ServiceStack;
using IXVEVO.GARROLOR.ServiceModel;

namespace IXVEVO.GARROLOR.ServiceModel
{
    [DataContract]
    public class RecordClientMatterRoleRef : TrimChildObject
    {
        /// <summary>
        /// Ties this class to BaseObjectTypes.RecordClientMatterRole for the inherited code.
        /// </summary>
        protected override BaseObjectTypes getTrimType()
        {
            return BaseObjectTypes.RecordClientMatterRole;
        }
        /// <summary>
        /// The location is listed for GET only, and the getter reassigns this field from
        /// setPropertyValue on each read.
        /// </summary>
        TrimStringObject _roleLocation;
        /// <summary>
        /// Gets or sets the roleLocation property.
        /// </summary>
        [DataMember(Name = "RecordClientMatterRoleRoleLocation")]
        [ApiMember(Name = "RecordClientMatterRoleRoleLocation", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringObject RoleLocation {get{ _roleLocation = setPropertyValue(_roleLocation, PropertyIds.RecordClientMatterRoleRoleLocation); return _roleLocation;}set {_roleLocation = value;}}



        /// <summary>
        /// The API metadata marks the role type as required, while the location is optional.
        /// </summary>
        TrimStringProperty _roleType;
        /// <summary>
        /// Gets or sets the roleType property.
        /// </summary>
        [DataMember(Name = "RecordClientMatterRoleRoleType")]
        [ApiMember(Name = "RecordClientMatterRoleRoleType", DataType = "string", IsRequired = true)]
        public TrimStringProperty RoleType {get{ _roleType = setPropertyValue(_roleType, PropertyIds.RecordClientMatterRoleRoleType); return _roleType;}set {_roleType = value;}}

	}
}
