namespace PriraTor.Connectors.PrimeEcosystem;

/// <summary>
/// The connection settings, parsed: the API's base URL and the password-grant credentials.
/// </summary>
internal class ConnectionOptions
{
    public Uri SiteUrl { get; set; }

    public string ClientId { get; set; }

    public string ClientSecret { get; set; }

    public string Username { get; set; }

    public string Password { get; set; }
}
