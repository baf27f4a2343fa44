/*
 * Exception carrying a connector status code, so callers can report why a connection failed, not
 * just that it failed.
 */
using PriraTor.WebApps.Connectors.Sdk;

namespace PriraTor.Connectors.SharePointOnline.Client {
  public class ConnectionException : Exception {
    public ConnectionException(StatusCodes statusCode, string message, Exception? innerException = null)
          : base(message, innerException) { StatusCode = statusCode; }

    public StatusCodes StatusCode { get; }
  }
}
