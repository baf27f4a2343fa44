namespace PriraTor.WebApps.Connectors.Sdk.Authorisation.OAuth2;

/// <summary>
/// An interactive OAuth2 sign-in: where the user is sent, and where the code is exchanged.
/// </summary>
public class OAuth2AuthorisationParameters
{
    public Uri AuthorizationEndpointUri { get; set; }

    public Uri TokenEndpointUri { get; set; }

    public Uri RedirectUri { get; set; }

    /// <summary>
    /// The redirect URI sent with the code exchange, where it differs from RedirectUri.
    /// </summary>
    public Uri AccessTokenRequestRedirectUri { get; set; }

    public string ClientId { get; set; }

    public string ClientSecret { get; set; }

    public OAuth2GrantTypes GrantType { get; set; }

    public ClientAuthenticationMethods ClientAuthenticationMethod { get; set; }

    public IEnumerable<string> Scope { get; set; }

    public Dictionary<string, string> AuthorizationEndpointAdditionalParameters { get; set; }

    public Dictionary<string, string> TokenEndpointAdditionalParameters { get; set; }

    public bool IgnoreSslCertificateErrors { get; set; }
}

/// <summary>
/// The token a completed interactive sign-in gave.
/// </summary>
public class OAuth2ClientAuthorisation
{
    public string AccessToken { get; set; }

    public string RefreshToken { get; set; }

    public string TokenType { get; set; }

    public DateTimeOffset? ExpiresAt { get; set; }

    public IReadOnlyDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
}

public enum OAuth2GrantTypes
{
    AuthorizationCode,
    AuthorizationCodePkce,
    Implicit,
    ClientCredentials,
    Password,
    RefreshToken,
    DeviceCode,

    AuthorisationCode = AuthorizationCode,
}

public enum ClientAuthenticationMethods
{
    /// <summary>Client id and secret in a Basic authorization header.</summary>
    Header,

    /// <summary>Client id and secret as form fields of the token request.</summary>
    Body,

    /// <summary>Client id and secret both in the header and in the body.</summary>
    Any,

    /// <summary>The token request as a JSON body with the client id and secret in it.</summary>
    XApplicationJson,

    HttpBasic = Header, BasicAuthenticationHeader = Header,
    HttpPost = Body, FormEncodedBodyParameter = Body, ClientSecret = Body,
}
