/*
 * Authenticates with a user name, password and domain taken from the options. These are posted as
 * a form-encoded body to the v1/auth endpoint, and the answer is returned as authentication info.
 */
using AlraVia.ContentServer.Rest.Api.Models.Base;

namespace AlraVia.ContentServer.Rest.Api.Clients;

public class CredentialsAuthenticationClient
{
    private readonly JsonHttpClient _jsonClient;
    private readonly CredentialAuthenticationOptions _options;

    public CredentialsAuthenticationClient(JsonHttpClient json_client, CredentialAuthenticationOptions options)
    {
        this._jsonClient = json_client;
        this._options = options;
    }

    public async Task<AuthAuthenticationInfo?> AuthenticateAsync(CancellationToken cancellation_token = default)
    {
        AuthenticateRequest request = new()
        {
            Username = this._options.UserName,
            Password = this._options.Password,
            Domain = this._options.Domain
        };
        // The path is relative, so it resolves against the base address the factory gave the JSON
        // client.
        return await this._jsonClient.PostWithFormUrlBodyAsync<AuthenticateRequest, AuthAuthenticationInfo>("v1/auth", request, cancellation_token);
    }
}
