namespace PriraTor.iManageWork.RestApi.Authentication;

/// <summary>
/// Supplies the access token sent with every request.
/// </summary>
public interface IAuthenticationHandler
{
    Task<string?> GetAccessTokenAsync(CancellationToken cancellation_token);
}

/// <summary>
/// The access level the token is asked for.
/// </summary>
public enum AccessLevels
{
    User,
    Admin
}
