/*
 * Logs each request's method and URI at Information level. It logs the response status at
 * Information level, or at Warning for non-success codes. When Trace logging is enabled, it also
 * writes full request and response traces, using a fresh HttpMessageTraceBuilder for each.
 */
using Microsoft.Extensions.Logging;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace PriraTor.Connectors.NetDocuments.ApiClients.MessageHandlers
{
    public class RequestLoggerHandler : DelegatingHandler
    {
        private readonly ILogger _logger;
        /// <summary>
        /// Only JSON bodies are copied into traces; other media types show as
        /// &lt;ignored-media-type&gt;.
        /// </summary>
        private static readonly string[] TRACE_MEDIA_TYPES = new[] { "application/json", "text/json" };

        public RequestLoggerHandler(ILogger logger) : base()
        {
            _logger = logger;
        }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellation_token)
        {
            _logger.LogInformation($"HTTP {request.Method} to: {request.RequestUri}");

            if (_logger.IsEnabled(LogLevel.Trace))
            {
                if (request.Content != null)
                {
                    // Buffering first lets the trace read the body while leaving it available for
                    // the send that follows.
                    await request.Content.LoadIntoBufferAsync().ConfigureAwait(false);
                }

                var tracer = new HttpMessageTraceBuilder(TRACE_MEDIA_TYPES);
                var trace = await tracer.TraceRequest(request).ConfigureAwait(false);

                _logger.LogTrace(trace);
            }

            var response = await base.SendAsync(request, cancellation_token).ConfigureAwait(false);

            // IsSuccessStatusCode covers 200 to 299, so a 404, for example, is logged as a
            // warning. The response is returned either way.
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

                var tracer = new HttpMessageTraceBuilder(TRACE_MEDIA_TYPES);
                var trace = await tracer.TraceResponse(response).ConfigureAwait(false);

                _logger.LogTrace(trace);
            }

            return response;
        }
    }
}
