/*
 * Builds SharePoint client contexts for page URIs. Each Create call returns a new OAuth-backed
 * context that receives this factory's logger and authentication handler and asks that handler for
 * a bearer token on every web request.
 */
using Microsoft.Extensions.Logging;
using Microsoft.SharePoint.Client;

namespace PriraTor.Connectors.SharePointOnline.Client {
  public class ClientContextFactory {
    private readonly ILogger _logger;

    private readonly IOAuthAuthenticationHandler _oauthAuthenticationHandler;

    public ClientContextFactory(ILogger logger, IOAuthAuthenticationHandler oauthAuthenticationHandler) {
      _logger = logger;
      _oauthAuthenticationHandler = oauthAuthenticationHandler;
    }

    public ClientContext Create(Uri pageUri) {
      _logger.LogInformation("Creating OAuthClientContext");
      return new OAuthClientContext(pageUri, _logger, _oauthAuthenticationHandler);
    }
  }
}
