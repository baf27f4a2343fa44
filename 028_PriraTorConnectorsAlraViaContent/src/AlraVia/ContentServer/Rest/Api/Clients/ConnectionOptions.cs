/*
 * Immutable settings for connecting to the content server: server addresses, authentication method
 * and user credentials.
 */
using PriraTor.Connectors.AlraVia.ContentServer.Rest;

namespace AlraVia.ContentServer.Rest.Api.Clients;

public record ConnectionOptions
{
    /// <summary>
    /// All six properties are required and init-only, so an initializer must set each one and none
    /// can change afterwards.
    /// </summary>
    public required Uri ServerAddress { get; init; }
    public required AuthenticationMethods AuthenticationMethod { get; init; }
    public required Uri OtdsServerAddress { get; init; }
    public required string UserName { get; init; }
    public required string Password { get; init; }
    public required string Domain { get; init; }
}
