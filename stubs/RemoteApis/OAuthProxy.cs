using System.Collections.Concurrent;
using Microsoft.AspNetCore.WebUtilities;

namespace RemoteApis;

/// <summary>
/// Stand-in for the OAuth proxy service that connectors send their interactive sign-in through
/// (PriraTor.WebApps.Connectors.OAuthProxy): /v1/authorise forwards the user to the provider named
/// in forward_to with the proxy's own callback, and /v1/oauth-callback returns the code (or the
/// implicit grant's token, passed on from the fragment by a page) to the redirect URI the connector gave.
/// </summary>
public static class OAuthProxy
{
    public const string Host = "oauth.services.prirator.net";

    private static readonly ConcurrentDictionary<string, string> RedirectUris = new();

    public static void Map(WebApplication app)
    {
        var proxy = app.MapGroup("/v1").RequireHost(Host);

        proxy.MapGet("authorise", (HttpRequest request) =>
        {
            var query = request.Query.ToDictionary(q => q.Key, q => q.Value.ToString());
            if (!query.Remove("forward_to", out var forwardTo) || !query.TryGetValue("redirect_uri", out var redirectUri))
            {
                return Results.BadRequest(new { error = "invalid_request", error_description = "forward_to and redirect_uri are required" });
            }

            var key = Guid.NewGuid().ToString("N");
            RedirectUris[key] = redirectUri;
            query["redirect_uri"] = $"https://{Host}/v1/oauth-callback";
            query["state"] = key + "." + query.GetValueOrDefault("state");
            return Results.Redirect(QueryHelpers.AddQueryString(forwardTo, query));
        });

        proxy.MapGet("oauth-callback", (HttpRequest request) =>
        {
            if (request.Query.Count == 0)
            {
                // The implicit grant's token is in the fragment: the page requests this address again with it as the query.
                return Results.Content("<!DOCTYPE html><script>if (location.hash) location.replace(location.pathname + '?' + location.hash.substring(1));</script>", "text/html");
            }

            var query = request.Query.ToDictionary(q => q.Key, q => q.Value.ToString());
            var state = query.GetValueOrDefault("state") ?? "";
            var dot = state.IndexOf('.');
            if (dot < 0 || !RedirectUris.TryRemove(state[..dot], out var redirectUri))
            {
                return Results.BadRequest(new { error = "invalid_request", error_description = "Unknown state" });
            }

            query["state"] = state[(dot + 1)..];
            return Results.Redirect(QueryHelpers.AddQueryString(redirectUri, query));
        });
    }
}
