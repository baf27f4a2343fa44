using System.Security.Cryptography.X509Certificates;
using PriraTor.WebApps.Connectors.Authentication.OAuth2;

namespace PriraTor.Connectors.SharePointOnline.Client
{
    /// <summary>
    /// The OAuth application the connection signs in with, and how.
    /// </summary>
    public class OAuthConnectionSettings
    {
        public string ClientId { get; set; }
        public string ClientSecret { get; set; }
        public Uri RedirectUri { get; set; } = new Uri("https://localhost/api/integrations/oAuthCallback");
        public OAuth2GrantTypes GrantType { get; set; }
        public X509Certificate2 Certificate { get; set; }
    }
}
