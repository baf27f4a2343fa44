using System.Security.Cryptography.X509Certificates;

namespace PriraTor.WebApps.Connectors.Authentication.OAuth2;

/// <summary>
/// How a connector gets tokens itself, without a user: the grant, the token endpoint and the
/// client's credentials.
/// </summary>
public class OAuth2AuthenticationOptions
{
    public OAuth2GrantTypes GrantType { get; set; }

    public Uri TokenEndpointUri { get; set; }

    public ClientAuthenticationMethods ClientAuthenticationMethod { get; set; }

    public string ClientId { get; set; }

    public string ClientSecret { get; set; }

    public string Username { get; set; }

    public string Password { get; set; }

    public IEnumerable<string> Scope { get; set; }

    /// <summary>
    /// Signs the client assertion for PrivateKeyJwt.
    /// </summary>
    public X509Certificate2 Certificate { get; set; }

    public string Subject { get; set; }

    public Dictionary<string, string> TokenEndpointAdditionalParameters { get; set; }

    /// <summary>
    /// Adds the connector's own authorisation to each token request.
    /// </summary>
    public ITokenEndpointAuthorisationAppenderFactory TokenEndpointAuthorisationAppenderFactory { get; set; }

    /// <summary>
    /// Keep the refresh token when a refresh answers without a new one.
    /// </summary>
    public bool ReuseRefreshTokens { get; set; }

    public bool IgnoreSslCertificateErrors { get; set; }
}

public enum OAuth2GrantTypes
{
    ClientCredentials,
    Password,
    AuthorizationCode,
    RefreshToken,
    Implicit,
    DeviceCode,
    AuthorizationCodePkce,

    ClientCredentialsFlow = ClientCredentials, ResourceOwnerPassword = Password,
    AuthorisationCode = AuthorizationCode, Delegated = AuthorizationCodePkce,
}

public enum ClientAuthenticationMethods
{
    /// <summary>Client id and secret as form fields of the token request.</summary>
    RequestBody,

    /// <summary>Client id and secret, form-encoded, in a Basic authorization header.</summary>
    Header,

    /// <summary>A client assertion signed with the certificate; the secret in the body when there is no certificate.</summary>
    PrivateKeyJwt,
    XApplicationJson,

    BodyPost = RequestBody, ClientSecretPost = RequestBody, ClientSecret = RequestBody,
    UriEncoded = Header,
    ClientSecretAndCertificate = PrivateKeyJwt,
}

public interface IOAuth2AuthenticationHandlerFactory
{
    IOAuth2AuthenticationHandler Create(OAuth2AuthenticationOptions options);
}

/// <summary>
/// Holds one client's token and renews it when needed. The token methods give null when the token
/// endpoint refuses.
/// </summary>
public interface IOAuth2AuthenticationHandler
{
    Task<IOAuth2Token> GetCurrentTokenAsync(CancellationToken cancellationToken);

    Task<IOAuth2Token> GetOrRenewTokenAsync(CancellationToken cancellationToken);

    Task InvalidateTokenAsync(CancellationToken cancellationToken);
}

public interface IOAuth2Token
{
    string AccessToken { get; }

    string TokenType { get; }

    string RefreshToken { get; }

    string Scope { get; }

    DateTimeOffset? ExpiresAt { get; }

    IReadOnlyDictionary<string, object> AdditionalProperties { get; }

    string ErrorCode { get; }

    string ErrorDescription { get; }

    string ErrorUri { get; }
}

public interface ITokenEndpointAuthorisationAppenderFactory
{
    ITokenEndpointAuthorisationAppender Create(OAuth2AuthenticationOptions options);
}

public interface ITokenEndpointAuthorisationAppender
{
    void AddAuthorisation(HttpRequestMessage message);
}
