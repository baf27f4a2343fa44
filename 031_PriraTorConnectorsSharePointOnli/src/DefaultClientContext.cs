/*
 * Client context that tags every outgoing request with a custom user agent and retries throttled
 * queries. A query runs first through the base ExecuteQuery. If it fails, the request carried in
 * the WebException is stored in a ClientRequestContext, so later attempts resend that same request
 * through RetryQuery instead of rebuilding it. Only HTTP 429 and 503 are retried. The wait honors
 * Retry-After, or falls back to exponential back-off. Other errors, and the error after the last
 * allowed retry, propagate.
 */
using System.Net;
using Microsoft.Extensions.Logging;
using Microsoft.SharePoint.Client;
using System.Diagnostics;
using System.Net.Http.Headers;

namespace PriraTor.Connectors.SharePointOnline.Client {
  internal class DefaultClientContext : ClientContext {
    private const int TooManyRequestsStatusCode = 429;
    private const int ServiceUnavailableStatusCode = 503;

    /// <summary>
    /// Retries after the first attempt, so a query makes at most four attempts.
    /// </summary>
    private const int MaxRetries = 3;
    private const string RetryAfterHeader = "Retry-After";

    public ILogger Logger { get; }
    public string UserAgent { get; }

    public DefaultClientContext(Uri webUri, ILogger logger) : base(webUri) {
      Logger = logger;

      // Create a custom User Agent string that identifies the application in the SharePoint-visible logs
      var versionInfo = Process.GetCurrentProcess().MainModule!.FileVersionInfo;
      var company = versionInfo.CompanyName;
      // Only the major and minor parts are used; build and revision are dropped.
      var version = $"{versionInfo.ProductMajorPart}.{versionInfo.ProductMinorPart}";
      UserAgent = $"ISV|FenbeVoIP|{company}/{version}";
    }

    /// <summary>
    /// Runs before each HTTP request, including resent ones, so every attempt carries the user
    /// agent.
    /// </summary>
    protected override void OnExecutingWebRequest(WebRequestEventArgs args) {
      var request = args.WebRequestExecutor.WebRequest;
      request.UserAgent = UserAgent;
      Logger.LogDebug($"Executing web request: Method='{request.Method}' PathAndQuery='{request.RequestUri.PathAndQuery}' UserAgent='{request.UserAgent}'");
      base.OnExecutingWebRequest(args);
    }

    public override void ExecuteQuery() {
      var requestContext = new ClientRequestContext();
      ExecuteWithRetry(requestContext);
    }

    /// <summary>
    /// Protected so a subclass can call it again with the same context and resend the captured
    /// request.
    /// </summary>
    protected void ExecuteWithRetry(ClientRequestContext requestContext) {
      var retryCount = 0;
      while (true) {
        try {
          ExecuteOrRetryQuery(requestContext);
          break;
        }
        catch (WebException ex) when (ex.Status == WebExceptionStatus.ProtocolError) {
          if (ex.Response is HttpWebResponse httpResponse) {
            var statusCode = (int)httpResponse.StatusCode;
            if (statusCode == TooManyRequestsStatusCode || statusCode == ServiceUnavailableStatusCode) {
              Logger.LogWarning("Request failed with status code {StatusCode}", httpResponse.StatusCode);
              retryCount++;
              // The fourth throttled failure ends the loop; the WebException is kept as the inner
              // exception.
              if (retryCount > MaxRetries) {
                throw new Exception("Exceeded retry limit", ex);
              }

              var delay = CalculateRetryDelay(httpResponse, retryCount);
              Logger.LogInformation("Waiting {TotalSeconds} seconds before retry", delay.TotalSeconds);
              Thread.Sleep(delay);
            } else {
              throw;
            }
          } else {
            throw;
          }
        }
      }
    }

    private void ExecuteOrRetryQuery(ClientRequestContext requestContext) {
      try {
        // No captured request means this is the first attempt; the correlation id is set only
        // then.
        if (requestContext.ClientRequest is null) {
          TraceCorrelationId = requestContext.CorrelationId.ToString();
          base.ExecuteQuery();
        } else {
          RetryQuery(requestContext.ClientRequest);
        }
      }
      catch (WebException ex) {
        // Saving the failed request here, before rethrowing, is what lets ExecuteWithRetry resend
        // it on the next pass.
        var clientRequestWrapper = (ClientRequestWrapper)ex.Data["ClientRequest"]!;
        requestContext.ClientRequest = clientRequestWrapper.Value;
        throw;
      }
    }

    /// <summary>
    /// A Retry-After date gives the time left until that date, and a seconds value is used as
    /// given. Without a usable header the wait is 3^n seconds: 3, 9 and 27 for retries 1 to 3.
    /// </summary>
    private static TimeSpan CalculateRetryDelay(HttpWebResponse response, int retryCount) {
      var retryAfter = response.Headers.Get(RetryAfterHeader);
      if (retryAfter is not null && RetryConditionHeaderValue.TryParse(retryAfter, out var retryCondition)) {
        if (retryCondition.Date.HasValue) {
          return retryCondition.Date.Value - DateTimeOffset.Now;
        }

        if (retryCondition.Delta.HasValue) {
          return retryCondition.Delta.Value;
        }
      }

      return TimeSpan.FromSeconds(Math.Pow(3, retryCount));
    }
  }
}
