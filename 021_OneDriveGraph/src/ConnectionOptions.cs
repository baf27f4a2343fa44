using System;
using System.Security.Cryptography.X509Certificates;
using PriraTor.WebApps.Connectors.Authentication.OAuth2;

namespace OneDriveGraph
{
    /// <summary>
    /// The connection settings, parsed; which of them are set depends on the grant type.
    /// </summary>
    internal sealed class ConnectionOptions
    {
        public string? TenantId { get; set; }
        public OAuth2GrantTypes GrantType { get; set; }
        public string? ClientId { get; set; }
        public string? ClientSecret { get; set; }
        public X509Certificate2? Certificate { get; set; }
        public Uri? RedirectUri { get; set; }
    }
}
