/*
 * Logs each request's method and URI, then the response status at Information for 2xx codes and at
 * Warning otherwise. When Trace logging is enabled, it also dumps the full request before sending
 * and the full response afterwards. A fresh HttpMessageTraceBuilder is used for each dump so the
 * two stay separate.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace GarmeNix.Api.MessageHandlers
{
    public class RequestLoggerHandler : DelegatingHandler
    {
        /// <summary>
        /// Only bodies of these media types are copied into trace dumps; other bodies show a
        /// placeholder.
        /// </summary>
        private static readonly string[] _traceMediaTypes = new[] { "application/json", "text/json" };
        private readonly ILogger _logger;

        public RequestLoggerHandler(ILogger logger)
        {
            _logger = logger;
        }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            _logger.LogInformation($"HTTP {request.Method} to: {request.RequestUri}");

            if (_logger.IsEnabled(LogLevel.Trace))
            {
                if (request.Content != null)
                {
                    // Buffering the body lets the trace read it as text while it stays readable
                    // for the actual send.
                    await request.Content.LoadIntoBufferAsync().ConfigureAwait(false);
                }

                var messageTraceBuilder = new HttpMessageTraceBuilder(_traceMediaTypes);
                var content = await messageTraceBuilder.TraceRequest(request).ConfigureAwait(false);
                _logger.LogTrace(content);
            }

            var response = await base.SendAsync(request, cancellationToken).ConfigureAwait(false);

            // IsSuccessStatusCode covers 200 to 299, so a 302 that reaches this handler is logged
            // as a warning.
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
                    // Buffering lets the caller still read the response body after the trace has
                    // read it.
                    await response.Content.LoadIntoBufferAsync().ConfigureAwait(false);
                }

                var messageTraceBuilder = new HttpMessageTraceBuilder(_traceMediaTypes);
                var content = await messageTraceBuilder.TraceResponse(response).ConfigureAwait(false);
                _logger.LogTrace(content);
            }

            return response;
        }
    }
}
