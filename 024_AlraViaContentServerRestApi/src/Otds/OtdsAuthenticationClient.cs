using AlraVia.ContentServer.Rest.Api.Clients;
using Newtonsoft.Json;

namespace AlraVia.ContentServer.Rest.Api.Otds;

/// <summary>
/// Obtains a sign-in ticket from the directory server with user name and password credentials.
/// </summary>
public class OtdsAuthenticationClient
{
    private readonly JsonHttpClient _jsonClient;
    private readonly OtdsAuthenticationOptions _options;

    public OtdsAuthenticationClient(JsonHttpClient json_client, OtdsAuthenticationOptions options)
    {
        this._jsonClient = json_client;
        this._options = options;
    }

    /// <summary>
    /// Posts the credentials as JSON to authentication/credentials relative to the base address.
    /// </summary>
    public Task<OtdsAuthenticationInfo> AuthenticateAsync(CancellationToken cancellation_token = default)
    {
        OtdsCredentials request = new() { UserName = this._options.UserName, Password = this._options.Password };
        return this._jsonClient.PostWithNormalBodyAsync<OtdsCredentials, OtdsAuthenticationInfo>("authentication/credentials", request, cancellation_token);
    }
}

public class OtdsCredentials
{
    [JsonProperty("user_name")]
    public string UserName { get; set; }

    [JsonProperty("password")]
    public string Password { get; set; }
}

public class OtdsAuthenticationInfo
{
    [JsonProperty("ticket")]
    public string Ticket { get; set; }
}
