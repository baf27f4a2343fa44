/*
 * Validates connection settings, then builds a SharePoint client and proves it works with one
 * round trip that resolves the site URL. Validation runs before the try block, so its blank-URL
 * error reaches the caller unchanged. Failures from building or probing are turned into
 * ConnectionException. HTTP 403, 401 and 503 map to connection, authentication and
 * service-unavailable codes. Any other failure is logged and reported as a processing error.
 */
using System.Net;
using Microsoft.Extensions.Logging;

namespace PriraTor.Connectors.SharePointOnline.Client {
  public static class ConnectionManager {

    public static SharePointClient Create(ILogger logger, ConnectionSettings connectionSettings,
                                          ClientContextFactory clientContextFactory) {
      ValidateConnectionSettings(logger, connectionSettings);
      return CreateClientAndConnect(logger, connectionSettings, clientContextFactory);
    }

    /// <summary>
    /// Null and empty both count as blank; whitespace-only passes.
    /// </summary>
    private static void ValidateConnectionSettings(ILogger logger, ConnectionSettings connectionSettings) {
      if (string.IsNullOrEmpty(connectionSettings.SiteUrl)) {
        const string message = "The Site URL cannot be blank";
        logger.LogWarning(message);
        throw new ConnectionException(PriraTor.WebApps.Connectors.Sdk.StatusCodes.ProcessingError, message);
      }
    }

    private static SharePointClient CreateClientAndConnect(ILogger logger, ConnectionSettings connectionSettings,
                                                           ClientContextFactory clientContextFactory) {
      try {
        logger.LogInformation("Creating SharePointClient");
        var client = new SharePointClient(connectionSettings, logger, clientContextFactory);
        logger.LogInformation("Verifying connection");
        // The result is discarded; the call only proves that the URL is reachable and authorized.
        client.WebUrlFromPageUrl(connectionSettings.SiteUrl);
        return client;
      }
      catch (Exception ex) {
        // GetBaseException follows InnerException to the innermost exception, so a WebException
        // wrapped by client code is still found.
        if (ex.GetBaseException() is WebException webException) {
          if (webException.Status == WebExceptionStatus.ProtocolError) {
            var response = (HttpWebResponse)webException.Response!;
            // Protocol errors with other status codes fall through to the generic processing error
            // below.
            switch (response.StatusCode) {
              case HttpStatusCode.Forbidden:
                throw new ConnectionException(PriraTor.WebApps.Connectors.Sdk.StatusCodes.ConnectionError, response.StatusDescription);
              case HttpStatusCode.Unauthorized:
                throw new ConnectionException(PriraTor.WebApps.Connectors.Sdk.StatusCodes.AuthenticationError, response.StatusDescription);
              case HttpStatusCode.ServiceUnavailable:
                throw new ConnectionException(PriraTor.WebApps.Connectors.Sdk.StatusCodes.ServiceUnavailable, response.StatusDescription);
            }
          }
        }

        logger.LogWarning(ex, ex.ToString());
        throw new ConnectionException(PriraTor.WebApps.Connectors.Sdk.StatusCodes.ProcessingError, ex.Message);
      }
    }
  }
}
