using Newtonsoft.Json;

namespace VelviNix.FinancialsApis.BusinessView
{
    /// <summary>
    /// Represents data from the E1AdpO Read entity.
    /// </summary>
    /// <seealso cref="IReadModel" />
    public interface IUserDetails : IReadModel
    {
        /// <summary>
        /// Portal 
        /// </summary>
        [JsonProperty("PORTAL")]
        string Portal { get; }

        /// <summary>
        /// User ID 
        /// </summary>
        [JsonProperty("USER_ID")]
        string UserId { get; }

        /// <summary>
        /// Given name 
        /// </summary>
        [JsonProperty("GIVEN_NAME")]
        string GivenName { get; }

        /// <summary>
        /// Family name 
        /// </summary>
        [JsonProperty("FAMILY_NAME")]
        string FamilyName { get; }

        /// <summary>
        /// E-Mail 
        /// </summary>
        [JsonProperty("EMAIL")]
        string Email { get; }

        /// <summary>
        /// If True, the account is disabled. 
        /// </summary>
        [JsonProperty("ACCOUNT_DISABLED")]
        bool AccountDisabled { get; }
    }
}
