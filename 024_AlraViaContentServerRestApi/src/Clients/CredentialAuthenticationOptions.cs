namespace AlraVia.ContentServer.Rest.Api.Clients;

/// <summary>
/// Where and as whom CredentialsAuthenticationClient signs in; Domain may be left empty.
/// </summary>
public class CredentialAuthenticationOptions
{
    public required Uri BaseAddress { get; init; }
    public string UserName { get; init; }
    public string Password { get; init; }
    public string Domain { get; init; }
}
