namespace AlraVia.ContentServer.Rest.Api.Otds;

/// <summary>
/// Where and as whom OtdsAuthenticationClient signs in; BaseAddress is the directory server's REST
/// root.
/// </summary>
public class OtdsAuthenticationOptions
{
    public required Uri BaseAddress { get; init; }
    public string UserName { get; init; }
    public string Password { get; init; }
}
