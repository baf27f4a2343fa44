using System.Collections.Concurrent;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.WebUtilities;

namespace RemoteApis;

/// <summary>
/// Stand-in for a remote system's OAuth2 sign-in: the authorise endpoint signs the user in at once
/// (there is no user to ask) and redirects with a code, or a token for the implicit grant; the
/// token endpoint answers the authorisation-code, refresh, client-credentials and password grants.
/// Codes and tokens are kept in memory, so an API can tell the tokens it issued.
/// </summary>
public sealed class OAuthServer
{
    private readonly ConcurrentDictionary<string, (string ClientId, string RedirectUri, string User)> _codes = new();
    private readonly ConcurrentDictionary<string, string> _accessTokens = new();
    private readonly ConcurrentDictionary<string, string> _refreshTokens = new();

    /// <summary>
    /// Makes the access token for a user; a random opaque string unless a system needs its own form.
    /// </summary>
    public Func<string, string> NewAccessToken { get; init; } = _ => Guid.NewGuid().ToString("N");

    /// <summary>
    /// The user a token was issued for, or null for a token this server never issued.
    /// </summary>
    public string UserOf(HttpRequest request)
    {
        var header = request.Headers.Authorization.ToString();
        return header.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase)
            ? _accessTokens.GetValueOrDefault(header["Bearer ".Length..].Trim())
            : null;
    }

    public RouteHandlerBuilder MapAuthorise(IEndpointRouteBuilder routes, string pattern)
        => routes.MapGet(pattern, (HttpRequest request) =>
        {
            var query = request.Query;
            string redirectUri = query["redirect_uri"], clientId = query["client_id"], state = query["state"];
            if (string.IsNullOrEmpty(clientId) || string.IsNullOrEmpty(redirectUri))
            {
                return Results.BadRequest(new { error = "invalid_request", error_description = "client_id and redirect_uri are required" });
            }

            var user = query["login_hint"].FirstOrDefault() ?? "user@" + request.Host.Host;
            if (query["response_type"] == "token")
            {
                var token = Issue(user, out _);
                return Results.Redirect($"{redirectUri}#access_token={token}&token_type=Bearer&expires_in=3600&state={Uri.EscapeDataString(state ?? "")}");
            }

            var code = Guid.NewGuid().ToString("N");
            _codes[code] = (clientId, redirectUri, user);
            return Results.Redirect(QueryHelpers.AddQueryString(redirectUri, new Dictionary<string, string> { ["code"] = code, ["state"] = state }));
        });

    public RouteHandlerBuilder MapToken(IEndpointRouteBuilder routes, string pattern)
        => routes.MapPost(pattern, async (HttpRequest request) =>
        {
            var form = await request.ReadFormAsync();
            var clientId = form["client_id"].FirstOrDefault();
            var header = request.Headers.Authorization.ToString();
            if (string.IsNullOrEmpty(clientId) && header.StartsWith("Basic "))
            {
                var pair = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(header[6..])).Split(':', 2);
                clientId = Uri.UnescapeDataString(pair[0]);
            }

            if (string.IsNullOrEmpty(clientId))
            {
                return Error("invalid_client", "The client is not identified");
            }

            string user;
            switch (form["grant_type"].ToString())
            {
                case "authorization_code":
                    if (!_codes.TryRemove(form["code"].ToString(), out var issued) || issued.RedirectUri != form["redirect_uri"])
                    {
                        return Error("invalid_grant", "Unknown code, or another redirect_uri");
                    }

                    user = issued.User;
                    break;
                case "refresh_token":
                    if (!_refreshTokens.TryRemove(form["refresh_token"].ToString(), out user))
                    {
                        return Error("invalid_grant", "Unknown refresh token");
                    }

                    break;
                case "password":
                    if (string.IsNullOrEmpty(form["username"]) || string.IsNullOrEmpty(form["password"]))
                    {
                        return Error("invalid_grant", "User name and password are required");
                    }

                    user = form["username"];
                    break;
                case "client_credentials":
                    user = clientId;
                    break;
                default:
                    return Error("unsupported_grant_type", form["grant_type"]);
            }

            var accessToken = Issue(user, out var refreshToken);
            return Results.Json(new { access_token = accessToken, token_type = "Bearer", expires_in = 3600, refresh_token = refreshToken, scope = form["scope"].ToString(), id_token = Issue(user, out _) });
        });

    private string Issue(string user, out string refreshToken)
    {
        var accessToken = NewAccessToken(user);
        refreshToken = Guid.NewGuid().ToString("N");
        _accessTokens[accessToken] = user;
        _refreshTokens[refreshToken] = user;
        return accessToken;
    }

    /// <summary>
    /// The claims of a client assertion (RFC 7523) signed with the key of one of the certificates,
    /// or null when none of them signed it.
    /// </summary>
    public static JsonNode ClientAssertionClaims(string assertion, IEnumerable<X509Certificate2> certificates)
    {
        var parts = assertion.Split('.');
        if (parts.Length != 3)
        {
            return null;
        }

        var signed = Encoding.ASCII.GetBytes(parts[0] + "." + parts[1]);
        var signature = WebEncoders.Base64UrlDecode(parts[2]);
        return certificates.Any(certificate =>
        {
            using var key = certificate.GetRSAPublicKey();
            return key != null && key.VerifyData(signed, signature, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        })
            ? JsonNode.Parse(WebEncoders.Base64UrlDecode(parts[1]))
            : null;
    }

    private static IResult Error(string error, string description)
        => Results.Json(new { error, error_description = description }, statusCode: 400);
}
