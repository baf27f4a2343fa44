/*
 * Builds the OAuth2 authorisation and token endpoint URIs under a service base address. Trailing
 * slashes are trimmed first, so "base/" and "base" give identical paths.
 */
namespace PriraTor.Connectors.VelviNix.Ecm.Library.CMIS;

public class OAuthEndpoints
{
    private readonly string _serviceBaseAddress;

    public OAuthEndpoints(string service_base_address)
    {
        _serviceBaseAddress = service_base_address.TrimEnd('/');
    }

    public Uri Authorization => new Uri($"{_serviceBaseAddress}/oauth2/authorize");
    public Uri Token => new Uri($"{_serviceBaseAddress}/oauth2/access_token");
}
