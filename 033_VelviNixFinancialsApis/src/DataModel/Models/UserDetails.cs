
/*
 * Holds one user record: portal, identifier, names, email and a disabled flag, filled by Json.NET
 * from the attribute keys.
 */
namespace VelviNix.FinancialsApis.DataModel.Models;

/// <summary>
/// AccountDisabled is a bool, so a record without ACCOUNT_DISABLED reads as false and the account
/// looks enabled; every other property stays null when its key is missing.
/// </summary>
[Serializable]
public class UserDetails : BaseModel, IUserDetails, IReadModel
{
    #region Interface properties

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("PORTAL")]
    public string? Portal { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("USER_ID")]
    public string? UserId { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("GIVEN_NAME")]
    public string? GivenName { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("FAMILY_NAME")]
    public string? FamilyName { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("EMAIL")]
    public string? Email { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("ACCOUNT_DISABLED")]
    public bool AccountDisabled { get; set; }

    #endregion Interface properties
}
