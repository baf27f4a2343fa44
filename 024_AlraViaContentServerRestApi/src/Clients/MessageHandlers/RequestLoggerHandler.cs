using System;
using System.Net.Http;
using System.Threading.Tasks;
using System.Threading;
using Microsoft.Extensions.Logging;

namespace AlraVia.ContentServer.Rest.Api.Clients.MessageHandlers
{
    public class RequestLoggerHandler : DelegatingHandler
    {
        /// <summary>
        /// Only JSON bodies appear in traces; uploads sent as application/octet-stream and form
        /// bodies are left out.
        /// </summary>
        private static readonly string[] TRACE_MEDIA_TYPES = new[] { "application/json", "text/json" };
        private readonly ILogger _logger;

        public RequestLoggerHandler(ILogger logger)
        {
            _logger = logger;
        }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request,CancellationToken cancellation_token)
        {
            _logger.LogInformation($"HTTP {request.Method} to: {request.RequestUri}");

            // We only need to do these string building actions when we're tracing for tracing log
            // messages, so make sure that we check that we're enabled to log tracing messages
            if (_logger.IsEnabled(LogLevel.Trace))
            {
                // Tracing messages require that any request or response content that we include can't be streamed
                // Ensure that the content is consumed into memory at this point so that it doesn't break

                if (request.Content != null)
                    await request.Content.LoadIntoBufferAsync().ConfigureAwait(false);

                HttpMessageTraceBuilder trace_builder = new(TRACE_MEDIA_TYPES);
                var trace_message = await trace_builder.TraceRequest(request).ConfigureAwait(false);
                _logger.LogTrace(trace_message);
            }

            // The caller's token is passed down unchanged; timeouts are handled by a separate
            // handler.
            var response = await base.SendAsync(request, cancellation_token).ConfigureAwait(false);

            if (response.IsSuccessStatusCode)
            {
                _logger.LogInformation(
                    "StatusCode={StatusCode} ReasonPhrase={ReasonPhrase}",
                    response.StatusCode,
                    response.ReasonPhrase);
            }
            else
            {
                _logger.LogWarning(
                    "StatusCode={StatusCode} ReasonPhrase={ReasonPhrase}",
                    response.StatusCode,
                    response.ReasonPhrase);
            }

            if (_logger.IsEnabled(LogLevel.Trace))
            {
                // The response is buffered so tracing its body does not consume what the caller
                // will read next.
                if (response.Content != null)
                    await response.Content.LoadIntoBufferAsync().ConfigureAwait(false);

                HttpMessageTraceBuilder trace_builder = new(TRACE_MEDIA_TYPES);
                var trace_message = await trace_builder.TraceResponse(response).ConfigureAwait(false);
                _logger.LogTrace(trace_message);
            }

            return response;
        }
    }
}
