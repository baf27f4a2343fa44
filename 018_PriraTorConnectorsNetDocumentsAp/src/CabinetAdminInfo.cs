using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Information about a cabinet's administration settings and users.
    /// </summary>
    [DataContract(Name = "CabinetAdminInfo")]
    public class CabinetAdminInfo 
    {
        /// <summary>
        /// Defines UnprotectUserStatus
        /// </summary>
        /// <value>Defines UnprotectUserStatus</value>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum UnprotectUserStatusEnum
        {
            /// <summary>
            /// Enum InvalidRequest for value: InvalidRequest
            /// </summary>
            [EnumMember(Value = "InvalidRequest")]
            InvalidRequest = 1,

            /// <summary>
            /// Enum NotStarted for value: NotStarted
            /// </summary>
            [EnumMember(Value = "NotStarted")]
            NotStarted = 2,

            /// <summary>
            /// Enum Requested for value: Requested
            /// </summary>
            [EnumMember(Value = "Requested")]
            Requested = 3,

            /// <summary>
            /// Enum UserHasRequested for value: UserHasRequested
            /// </summary>
            [EnumMember(Value = "UserHasRequested")]
            UserHasRequested = 4,

            /// <summary>
            /// Enum ApprovePending for value: ApprovePending
            /// </summary>
            [EnumMember(Value = "ApprovePending")]
            ApprovePending = 5,

            /// <summary>
            /// Enum UserHasApproved for value: UserHasApproved
            /// </summary>
            [EnumMember(Value = "UserHasApproved")]
            UserHasApproved = 6,

            /// <summary>
            /// Enum Rejected for value: Rejected
            /// </summary>
            [EnumMember(Value = "Rejected")]
            Rejected = 7,

            /// <summary>
            /// Enum Unprotected for value: Unprotected
            /// </summary>
            [EnumMember(Value = "Unprotected")]
            Unprotected = 8,

            /// <summary>
            /// Enum Expired for value: Expired
            /// </summary>
            [EnumMember(Value = "Expired")]
            Expired = 9,

            /// <summary>
            /// Enum UserIsNotParticipant for value: UserIsNotParticipant
            /// </summary>
            [EnumMember(Value = "UserIsNotParticipant")]
            UserIsNotParticipant = 10
        }

        /// <summary>
        /// Gets or Sets UnprotectUserStatus
        /// </summary>
        [DataMember(Name="UnprotectUserStatus", EmitDefaultValue=false)]
        public UnprotectUserStatusEnum? UnprotectUserStatus { get; set; }
        /// <summary>
        /// Defines RepositoryAdminType
        /// </summary>
        /// <value>Defines RepositoryAdminType</value>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum RepositoryAdminTypeEnum
        {
            /// <summary>
            /// Enum NonAdmin for value: NonAdmin
            /// </summary>
            [EnumMember(Value = "NonAdmin")]
            NonAdmin = 1,

            /// <summary>
            /// Enum FullAdmin for value: FullAdmin
            /// </summary>
            [EnumMember(Value = "FullAdmin")]
            FullAdmin = 2,

            /// <summary>
            /// Enum LookupAdmin for value: LookupAdmin
            /// </summary>
            [EnumMember(Value = "LookupAdmin")]
            LookupAdmin = 3,

            /// <summary>
            /// Enum MembershipAdmin for value: MembershipAdmin
            /// </summary>
            [EnumMember(Value = "MembershipAdmin")]
            MembershipAdmin = 4,

            /// <summary>
            /// Enum CabCreateAdmin for value: CabCreateAdmin
            /// </summary>
            [EnumMember(Value = "CabCreateAdmin")]
            CabCreateAdmin = 5,

            /// <summary>
            /// Enum DeviceAdmin for value: DeviceAdmin
            /// </summary>
            [EnumMember(Value = "DeviceAdmin")]
            DeviceAdmin = 6,

            /// <summary>
            /// Enum WSMAdmin for value: WSMAdmin
            /// </summary>
            [EnumMember(Value = "WSMAdmin")]
            WSMAdmin = 7
        }

        /// <summary>
        /// Gets or Sets RepositoryAdminType
        /// </summary>
        [DataMember(Name="RepositoryAdminType", EmitDefaultValue=false)]
        public RepositoryAdminTypeEnum? RepositoryAdminType { get; set; }
        /// <summary>
        /// Defines CabinetAdminType
        /// </summary>
        /// <value>Defines CabinetAdminType</value>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum CabinetAdminTypeEnum
        {
            /// <summary>
            /// Enum NonAdmin for value: NonAdmin
            /// </summary>
            [EnumMember(Value = "NonAdmin")]
            NonAdmin = 1,

            /// <summary>
            /// Enum FullAdmin for value: FullAdmin
            /// </summary>
            [EnumMember(Value = "FullAdmin")]
            FullAdmin = 2,

            /// <summary>
            /// Enum WSMAdmin for value: WSMAdmin
            /// </summary>
            [EnumMember(Value = "WSMAdmin")]
            WSMAdmin = 3
        }

        /// <summary>
        /// Gets or Sets CabinetAdminType
        /// </summary>
        [DataMember(Name="CabinetAdminType", EmitDefaultValue=false)]
        public CabinetAdminTypeEnum? CabinetAdminType { get; set; }
        /// <summary>
        /// Defines WsAttrType
        /// </summary>
        /// <value>Defines WsAttrType</value>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum WsAttrTypeEnum
        {
            /// <summary>
            /// Enum None for value: None
            /// </summary>
            [EnumMember(Value = "None")]
            None = 1,

            /// <summary>
            /// Enum Parent for value: Parent
            /// </summary>
            [EnumMember(Value = "Parent")]
            Parent = 2,

            /// <summary>
            /// Enum ParentChild for value: ParentChild
            /// </summary>
            [EnumMember(Value = "ParentChild")]
            ParentChild = 3
        }

        /// <summary>
        /// Gets or Sets WsAttrType
        /// </summary>
        [DataMember(Name="WsAttrType", EmitDefaultValue=false)]
        public WsAttrTypeEnum? WsAttrType { get; set; }

        /// <summary>
        /// Gets or Sets Guid
        /// </summary>
        [DataMember(Name="Guid", EmitDefaultValue=false)]
        public string Guid { get; set; }

        /// <summary>
        /// Gets or Sets Name
        /// </summary>
        [DataMember(Name="Name", EmitDefaultValue=false)]
        public string Name { get; set; }

        /// <summary>
        /// Gets or Sets AdminIds
        /// </summary>
        [DataMember(Name="AdminIds", EmitDefaultValue=false)]
        public List<string> AdminIds { get; set; }

        /// <summary>
        /// Gets or Sets UnprotectRequest
        /// </summary>
        [DataMember(Name="UnprotectRequest", EmitDefaultValue=false)]
        public UnprotectRequest UnprotectRequest { get; set; }
    }
}
