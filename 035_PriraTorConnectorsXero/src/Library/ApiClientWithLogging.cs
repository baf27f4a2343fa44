/*
 * Extends the Xero API client so each request it intercepts gets logging hooks. The method and URI
 * are logged before sending, and the status is logged after, at information level on success or
 * warning otherwise. When trace logging is enabled, request and response bodies are buffered and
 * full traces are written through HttpMessageTraceBuilder. The builder is given the JSON media
 * types.
 */
using Microsoft.Extensions.Logging;
using RestSharp;
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Xero.NetStandard.OAuth2.Client;

namespace PriraTor.Connectors.Xero.Library;

public class ApiClientWithLogging : ApiClient
{
    private readonly ILogger _logger;

    public ApiClientWithLogging(ILogger logger)
    {
        _logger = logger;
    }

    protected override void InterceptRequest(RestRequest request)
    {
        // Both hooks are attached per request, so every call the client makes is logged the same
        // way.
        request.OnBeforeRequest = LogRequest;
        request.OnAfterRequest = LogResponse;
    }

    private static readonly string[] TRACE_MEDIA_TYPES = { "application/json", "text/json" };

    private async ValueTask LogRequest(HttpRequestMessage request)
    {
        _logger.LogInformation($"HTTP {request.Method} to: {request.RequestUri}");

        if (_logger.IsEnabled(Microsoft.Extensions.Logging.LogLevel.Trace))
        {
            if (request.Content != null)
            {
                // Buffering lets the trace read the body while the content stays readable for
                // sending or later parsing.
                await request.Content.LoadIntoBufferAsync().ConfigureAwait(false);
            }

            var trace = new HttpMessageTraceBuilder(TRACE_MEDIA_TYPES);

            var request_trace = await trace.TraceRequest(request).ConfigureAwait(false);
            _logger.LogTrace(request_trace);
        }
    }

    private async ValueTask LogResponse(HttpResponseMessage response)
    {
        if (response.IsSuccessStatusCode)
        {
            _logger.LogInformation("StatusCode={StatusCode} ReasonPhrase={ReasonPhrase}", response.StatusCode, response.ReasonPhrase);
        }
        else
        {
            _logger.LogWarning("StatusCode={StatusCode} ReasonPhrase={ReasonPhrase}", response.StatusCode, response.ReasonPhrase);
        }

        if (_logger.IsEnabled(Microsoft.Extensions.Logging.LogLevel.Trace))
        {
            if (response.Content != null)
            {
                await response.Content.LoadIntoBufferAsync().ConfigureAwait(false);
            }

            var trace = new HttpMessageTraceBuilder(TRACE_MEDIA_TYPES);

            var response_trace = await trace.TraceResponse(response).ConfigureAwait(false);
            _logger.LogTrace(response_trace);
        }
    }
}
