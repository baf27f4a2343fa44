/*
 * Logs each request's method and URI at information level, and each response's status at
 * information level, or at warning level when it is not a success code. When trace logging is
 * enabled, it buffers the request body before sending it and the response body after receiving it.
 * It then logs a full dump built by a fresh HttpMessageTraceBuilder for each message, with bodies
 * shown only for the JSON media types listed here. The response is returned to the caller
 * unchanged.
 */
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;

namespace PriraTor.Connectors.PrimeEcosystem.Api.MessageHandlers;

internal class LoggingMessageHandler : DelegatingHandler
{
    private readonly ILogger _logger;

    public LoggingMessageHandler(ILogger logger)
    {
        _logger = logger;
    }

    /// <summary>
    /// Matched without regard to case against the exact Content-Type media type, with no wildcard
    /// or suffix matching.
    /// </summary>
    private static readonly string[] _traceMediaTypes =
    [
        "application/json",
        "text/json",
    ];

    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request,
                                                                 CancellationToken cancellationToken)
    {
        _logger.LogInformation("{Method} {RequestUri}", request.Method, request.RequestUri);

        if (_logger.IsEnabled(LogLevel.Trace))
        {
            if (request.Content != null)
            {
                // Buffering lets the trace read the body and still leave it whole for the inner
                // handler to send.
                await request.Content.LoadIntoBufferAsync().ConfigureAwait(false);
            }

            // A new builder is needed each time because a builder's text keeps growing across
            // calls.
            HttpMessageTraceBuilder traceBuilder = new(_traceMediaTypes);

            var traceLog = await traceBuilder.TraceRequest(request).ConfigureAwait(false);
            _logger.LogTrace(traceLog);
        }

        HttpResponseMessage response = await base.SendAsync(request, cancellationToken).ConfigureAwait(false);

        if (response.IsSuccessStatusCode)
        {
            _logger.LogInformation("StatusCode={StatusCode} ReasonPhrase={ReasonPhrase}",
                                   response.StatusCode,
                                   response.ReasonPhrase);
        }
        else
        {
            _logger.LogWarning("StatusCode={StatusCode} ReasonPhrase={ReasonPhrase}",
                               response.StatusCode,
                               response.ReasonPhrase);
        }

        if (_logger.IsEnabled(LogLevel.Trace))
        {
            if (response.Content != null)
            {
                // Buffered so that the caller can still read the response content after the trace
                // has read it.
                await response.Content.LoadIntoBufferAsync().ConfigureAwait(false);
            }

            HttpMessageTraceBuilder traceBuilder = new(_traceMediaTypes);

            var traceLog = await traceBuilder.TraceResponse(response).ConfigureAwait(false);
            _logger.LogTrace(traceLog);
        }

        return response;
    }
}
