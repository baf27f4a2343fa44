using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace AlraVia.ContentServer.Rest.Api.Models.Base
{
    /// <summary>
    /// AuthData
    /// </summary>
    public class AuthData
    {
        /// <summary>
        /// Gets or Sets BirthDate
        /// </summary>
        [JsonProperty("birth_date", NullValueHandling = NullValueHandling.Ignore)]
        public string? BirthDate { get; set; }

        /// <summary>
        /// Gets or Sets BusinessEmail
        /// </summary>
        [JsonProperty("business_email", NullValueHandling = NullValueHandling.Ignore)]
        public string? BusinessEmail { get; set; }

        /// <summary>
        /// Gets or Sets BusinessFax
        /// </summary>
        [JsonProperty("business_fax", NullValueHandling = NullValueHandling.Ignore)]
        public string? BusinessFax { get; set; }

        /// <summary>
        /// Gets or Sets BusinessPhone
        /// </summary>
        [JsonProperty("business_phone", NullValueHandling = NullValueHandling.Ignore)]
        public string? BusinessPhone { get; set; }

        /// <summary>
        /// Gets or Sets CellPhone
        /// </summary>
        [JsonProperty("cell_phone", NullValueHandling = NullValueHandling.Ignore)]
        public string? CellPhone { get; set; }

        /// <summary>
        /// Gets or Sets Deleted
        /// </summary>
        [JsonProperty("deleted", NullValueHandling = NullValueHandling.Ignore)]
        public bool Deleted { get; set; }

        /// <summary>
        /// Gets or Sets DisplayLanguage
        /// </summary>
        [JsonProperty("display_language", NullValueHandling = NullValueHandling.Ignore)]
        public string? DisplayLanguage { get; set; }

        /// <summary>
        /// Gets or Sets DisplayName
        /// </summary>
        [JsonProperty("display_name", NullValueHandling = NullValueHandling.Ignore)]
        public string? DisplayName { get; set; }

        /// <summary>
        /// Gets or Sets FirstName
        /// </summary>
        [JsonProperty("first_name", NullValueHandling = NullValueHandling.Ignore)]
        public string? FirstName { get; set; }

        /// <summary>
        /// Gets or Sets Gender
        /// </summary>
        [JsonProperty("gender", NullValueHandling = NullValueHandling.Ignore)]
        public int Gender { get; set; }

        /// <summary>
        /// Gets or Sets GroupId
        /// </summary>
        [JsonProperty("group_id", NullValueHandling = NullValueHandling.Ignore)]
        public long GroupId { get; set; }

        /// <summary>
        /// Gets or Sets HomeAddress1
        /// </summary>
        [JsonProperty("home_address_1", NullValueHandling = NullValueHandling.Ignore)]
        public string? HomeAddress1 { get; set; }

        /// <summary>
        /// Gets or Sets HomeAddress2
        /// </summary>
        [JsonProperty("home_address_2", NullValueHandling = NullValueHandling.Ignore)]
        public string? HomeAddress2 { get; set; }

        /// <summary>
        /// Gets or Sets HomeFax
        /// </summary>
        [JsonProperty("home_fax", NullValueHandling = NullValueHandling.Ignore)]
        public string? HomeFax { get; set; }

        /// <summary>
        /// Gets or Sets HomePhone
        /// </summary>
        [JsonProperty("home_phone", NullValueHandling = NullValueHandling.Ignore)]
        public string? HomePhone { get; set; }

        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [JsonProperty("id", NullValueHandling = NullValueHandling.Ignore)]
        public long Id { get; set; }

        /// <summary>
        /// Gets or Sets Initials
        /// </summary>
        [JsonProperty("initials", NullValueHandling = NullValueHandling.Ignore)]
        public string? Initials { get; set; }

        /// <summary>
        /// Gets or Sets LastName
        /// </summary>
        [JsonProperty("last_name", NullValueHandling = NullValueHandling.Ignore)]
        public string? LastName { get; set; }

        /// <summary>
        /// Gets or Sets MiddleName
        /// </summary>
        [JsonProperty("middle_name", NullValueHandling = NullValueHandling.Ignore)]
        public string? MiddleName { get; set; }

        /// <summary>
        /// Gets or Sets Name
        /// </summary>
        [JsonProperty("name", NullValueHandling = NullValueHandling.Ignore)]
        public string? Name { get; set; }

        /// <summary>
        /// Gets or Sets OfficeLocation
        /// </summary>
        [JsonProperty("office_location", NullValueHandling = NullValueHandling.Ignore)]
        public string? OfficeLocation { get; set; }

        /// <summary>
        /// Gets or Sets Pager
        /// </summary>
        [JsonProperty("pager", NullValueHandling = NullValueHandling.Ignore)]
        public string? Pager { get; set; }

        /// <summary>
        /// Gets or Sets PersonalEmail
        /// </summary>
        [JsonProperty("personal_email", NullValueHandling = NullValueHandling.Ignore)]
        public string? PersonalEmail { get; set; }

        /// <summary>
        /// Gets or Sets PersonalInterests
        /// </summary>
        [JsonProperty("personal_interests", NullValueHandling = NullValueHandling.Ignore)]
        public string? PersonalInterests { get; set; }

        /// <summary>
        /// Gets or Sets PersonalUrl1
        /// </summary>
        [JsonProperty("personal_url_1", NullValueHandling = NullValueHandling.Ignore)]
        public string? PersonalUrl1 { get; set; }

        /// <summary>
        /// Gets or Sets PersonalUrl2
        /// </summary>
        [JsonProperty("personal_url_2", NullValueHandling = NullValueHandling.Ignore)]
        public string? PersonalUrl2 { get; set; }

        /// <summary>
        /// Gets or Sets PersonalUrl3
        /// </summary>
        [JsonProperty("personal_url_3", NullValueHandling = NullValueHandling.Ignore)]
        public string? PersonalUrl3 { get; set; }

        /// <summary>
        /// Gets or Sets PersonalWebsite
        /// </summary>
        [JsonProperty("personal_website", NullValueHandling = NullValueHandling.Ignore)]
        public string? PersonalWebsite { get; set; }

        /// <summary>
        /// Gets or Sets PhotoId
        /// </summary>
        [JsonProperty("photo_id", NullValueHandling = NullValueHandling.Ignore)]
        public string? PhotoId { get; set; }

        /// <summary>
        /// Gets or Sets PhotoUrl
        /// </summary>
        [JsonProperty("photo_url", NullValueHandling = NullValueHandling.Ignore)]
        public string? PhotoUrl { get; set; }

        /// <summary>
        /// Gets or Sets PrivilegeContentManager
        /// </summary>
        [JsonProperty("privilege_content_manager", NullValueHandling = NullValueHandling.Ignore)]
        public bool PrivilegeContentManager { get; set; }

        /// <summary>
        /// Gets or Sets PrivilegeGrantDiscovery
        /// </summary>
        [JsonProperty("privilege_grant_discovery", NullValueHandling = NullValueHandling.Ignore)]
        public bool PrivilegeGrantDiscovery { get; set; }

        /// <summary>
        /// Gets or Sets PrivilegeLogin
        /// </summary>
        [JsonProperty("privilege_login", NullValueHandling = NullValueHandling.Ignore)]
        public bool PrivilegeLogin { get; set; }

        /// <summary>
        /// Gets or Sets PrivilegeModifyGroups
        /// </summary>
        [JsonProperty("privilege_modify_groups", NullValueHandling = NullValueHandling.Ignore)]
        public bool PrivilegeModifyGroups { get; set; }

        /// <summary>
        /// Gets or Sets PrivilegeModifyUsers
        /// </summary>
        [JsonProperty("privilege_modify_users", NullValueHandling = NullValueHandling.Ignore)]
        public bool PrivilegeModifyUsers { get; set; }

        /// <summary>
        /// Gets or Sets PrivilegePublicAccess
        /// </summary>
        [JsonProperty("privilege_public_access", NullValueHandling = NullValueHandling.Ignore)]
        public bool PrivilegePublicAccess { get; set; }

        /// <summary>
        /// Gets or Sets PrivilegeSystemAdminRights
        /// </summary>
        [JsonProperty("privilege_system_admin_rights", NullValueHandling = NullValueHandling.Ignore)]
        public bool PrivilegeSystemAdminRights { get; set; }

        /// <summary>
        /// Gets or Sets PrivilegeUserAdminRights
        /// </summary>
        [JsonProperty("privilege_user_admin_rights", NullValueHandling = NullValueHandling.Ignore)]
        public bool PrivilegeUserAdminRights { get; set; }

        /// <summary>
        /// Gets or Sets TimeZone
        /// </summary>
        [JsonProperty("time_zone", NullValueHandling = NullValueHandling.Ignore)]
        public int TimeZone { get; set; }

        /// <summary>
        /// Gets or Sets Title
        /// </summary>
        [JsonProperty("title", NullValueHandling = NullValueHandling.Ignore)]
        public string? Title { get; set; }

        /// <summary>
        /// Gets or Sets Type
        /// </summary>
        [JsonProperty("type", NullValueHandling = NullValueHandling.Ignore)]
        public int Type { get; set; }

        /// <summary>
        /// Gets or Sets TypeName
        /// </summary>
        [JsonProperty("type_name", NullValueHandling = NullValueHandling.Ignore)]
        public string? TypeName { get; set; }

        /// <summary>
        /// Gets or Sets additional properties
        /// </summary>
        [JsonExtensionData]
        public IDictionary<string, Object> AdditionalProperties { get; set; } = new Dictionary<string, Object>();
    }

}
