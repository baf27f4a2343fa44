/*
 * Sits in the HTTP handler chain. It logs the method and URI at Information before forwarding the
 * request, then logs the response status at Information for success or Warning otherwise. When
 * Trace is enabled, it also writes full request and response dumps built by
 * HttpMessageTraceBuilder, buffering bodies first so they can be read twice.
 */
using System.Net.Http;
using Microsoft.Extensions.Logging;

namespace VelviNix.FinancialsApis.MessageHandlers;

internal class LoggingMessageHandler : DelegatingHandler
{
    private readonly ILogger _logger;

    /// <summary>
    /// Only bodies with these media types are printed in trace output. Other string and stream
    /// bodies appear as &lt;ignored-media-type&gt;.
    /// </summary>
    private static readonly string[] TRACE_MEDIA_TYPES = { "application/json", "text/json" };

    public LoggingMessageHandler(ILogger logger)
    {
        _logger = logger;
    }

    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellation_token)
    {
        _logger.LogInformation("{Method} {RequestUri}", request.Method, request.RequestUri);

        // Buffering and trace building happen only at Trace level, so normal logging never reads
        // the body.
        if (_logger.IsEnabled(LogLevel.Trace))
        {
            if (request.Content != null)
            {
                // Buffering lets the tracer read the body while the inner handler can still send
                // it.
                await request.Content.LoadIntoBufferAsync().ConfigureAwait(false);
            }

            // A fresh builder is needed for each message because a builder's text accumulates
            // across calls.
            var builder = new HttpMessageTraceBuilder(TRACE_MEDIA_TYPES);
            var log_message = await builder.TraceRequest(request).ConfigureAwait(false);

            _logger.LogTrace(log_message);
        }

        var response = await base.SendAsync(request, cancellation_token).ConfigureAwait(false);

        // Status codes 200 to 299 log at Information, and others such as 404 or 500 log at
        // Warning. The response is returned either way.
        if (response.IsSuccessStatusCode)
        {
            _logger.LogInformation("StatusCode={StatusCode} ReasonPhrase={ReasonPhrase}", response.StatusCode, response.ReasonPhrase);
        }
        else
        {
            _logger.LogWarning("StatusCode={StatusCode} ReasonPhrase={ReasonPhrase}", response.StatusCode, response.ReasonPhrase);
        }

        if (_logger.IsEnabled(LogLevel.Trace))
        {
            if (response.Content != null)
            {
                await response.Content.LoadIntoBufferAsync().ConfigureAwait(false);
            }

            var builder = new HttpMessageTraceBuilder(TRACE_MEDIA_TYPES);
            var log_message = await builder.TraceResponse(response).ConfigureAwait(false);

            _logger.LogTrace(log_message);
        }

        return response;
    }
}
