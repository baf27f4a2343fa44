using Newtonsoft.Json;
using System;

namespace VelviNix.FinancialsApis.BusinessView.Models
{
    /// <summary>
    /// Holds one portal user row. AccountDisabled is a plain bool, so a response without
    /// ACCOUNT_DISABLED reads as false, meaning enabled.
    /// </summary>
    [Serializable()]
    public class UserDetails : IUserDetails, FinancialsApis.IUserDetails
    {
        /// <summary>
        /// Portal 
        /// </summary>
        [JsonProperty("PORTAL")]
        public string Portal { get; set; }

        /// <summary>
        /// User ID 
        /// </summary>
        [JsonProperty("USER_ID")]
        public string UserId { get; set; }

        /// <summary>
        /// Given name 
        /// </summary>
        [JsonProperty("GIVEN_NAME")]
        public string GivenName { get; set; }

        /// <summary>
        /// Family name 
        /// </summary>
        [JsonProperty("FAMILY_NAME")]
        public string FamilyName { get; set; }

        /// <summary>
        /// E-Mail 
        /// </summary>
        [JsonProperty("EMAIL")]
        public string Email { get; set; }

        /// <summary>
        /// If True, the account is disabled. 
        /// </summary>
        [JsonProperty("ACCOUNT_DISABLED")]
        public bool AccountDisabled { get; set; }
    }
}
