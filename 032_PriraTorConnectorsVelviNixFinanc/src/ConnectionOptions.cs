namespace PriraTor.Connectors.VelviNix.Financials;

/// <summary>
/// The connection settings, parsed: the service's base URL, the API flavour, the company's region
/// and the credentials of the chosen sign-in (user and password, or OAuth client).
/// </summary>
internal class ConnectionOptions
{
    public Uri ServiceUrl { get; set; }

    public ConnectionTypes ConnectionType { get; set; }

    public Localisation.CompanyRegions CompanyRegion { get; set; }

    public Authentication.AuthenticationTypes AuthenticationType { get; set; }

    public string UserId { get; set; }

    public string Password { get; set; }

    public string ClientId { get; set; }

    public string ClientSecret { get; set; }
}
