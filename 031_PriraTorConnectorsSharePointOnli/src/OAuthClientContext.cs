using Microsoft.Extensions.Logging;
using Microsoft.SharePoint.Client;
using System.Net;

namespace PriraTor.Connectors.SharePointOnline.Client {
  internal class OAuthClientContext : DefaultClientContext {
    private IOAuthAuthenticationHandler _authenticationHandler;

    public OAuthClientContext(Uri webUri, ILogger logger, IOAuthAuthenticationHandler authenticationHandler)
          : base(webUri, logger) {
      _authenticationHandler = authenticationHandler;
    }

    protected override void OnExecutingWebRequest(WebRequestEventArgs args) {
      // Fetched for every web request, blocking until the token is available.
      var accessToken = _authenticationHandler.GetAccessTokenAsync(CancellationToken.None).GetAwaiter().GetResult();
      args.WebRequestExecutor.RequestHeaders["Authorization"] = $"Bearer {accessToken}";
      base.OnExecutingWebRequest(args);
    }

    public override void ExecuteQuery() {
      var requestContext = new ClientRequestContext();
      try {
        ExecuteWithRetry(requestContext);
      }
      catch (WebException ex) when (ex.Status == WebExceptionStatus.ProtocolError) {
        // On 401 a token that can be invalidated is dropped and the query runs once more with the
        // same request context. A second 401, or a 401 on a token that can't be renewed, propagates.
        if (ex.Response is HttpWebResponse response && response.StatusCode == HttpStatusCode.Unauthorized && _authenticationHandler.CanBeInvalidated) {
          _authenticationHandler.InvalidateAsync(CancellationToken.None).GetAwaiter().GetResult();
          ExecuteWithRetry(requestContext);
          return;
        }

        throw;
      }
    }
  }
}
