/*
 * Holds the server URL, OIDC authentication options and SSL-error flag that one client needs.
 */
using GarmeNix.Authentication;

namespace GarmeNix;

internal sealed class ConnectionOptions
{
    public required Uri ServerUrl { get; init; }
    public required OidcAuthenticationOptions AuthenticationOptions { get; init; }
    public required bool IgnoreSslCertificateErrors { get; init; }
}
