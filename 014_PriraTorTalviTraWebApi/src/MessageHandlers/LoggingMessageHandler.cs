/*
 * Delegating handler that logs every outgoing call at Information level. Only when Trace logging
 * is enabled does it also log full request and response dumps built by HttpMessageTraceBuilder.
 * The request is logged before it goes down the pipeline and the status after the response
 * returns; the response itself is returned unchanged.
 */
using Microsoft.Extensions.Logging;

namespace PriraTor.TalviTra.WebApi.MessageHandlers
{
    internal sealed class LoggingMessageHandler : DelegatingHandler
    {
        private readonly ILogger _logger;
        /// <summary>
        /// Only JSON bodies appear in traces; other bodies show "&lt;ignored-media-type&gt;".
        /// </summary>
        private static readonly string[] _traceMediaTypes = new[] { "application/json", "text/json" };

        public LoggingMessageHandler(ILogger logger)
        {
            _logger = logger;
        }
        
        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            // Log information about API call.
            _logger.LogInformation("{Method} {RequestUri}", request.Method, request.RequestUri);
            // The level check skips buffering and building the dump when trace output would be
            // discarded.
            if (_logger.IsEnabled(LogLevel.Trace))
            {
                if (request.Content != null)
                {
                    // Buffering holds the body in memory, so reading it for the trace still leaves
                    // it readable when it is sent below.
                    await request.Content.LoadIntoBufferAsync().ConfigureAwait(false);
                }
                
                // Each trace needs a new builder, because an instance keeps appending to one
                // buffer.
                var traceBuilder = new HttpMessageTraceBuilder(_traceMediaTypes);
                var trace = await traceBuilder.TraceRequest(request).ConfigureAwait(false);
                _logger.LogTrace(trace);
            }

            var response = await base.SendAsync(request, cancellationToken).ConfigureAwait(false);
            
            // Log information about status.
            if (response.IsSuccessStatusCode)
            {
                // Status codes 200–299 are logged as information; others, such as 404 or 500, are
                // logged as warnings below.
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
                    // Buffering here lets the caller still read the response body after the trace
                    // has read it.
                    await response.Content.LoadIntoBufferAsync().ConfigureAwait(false);
                }
                
                var traceBuilder = new HttpMessageTraceBuilder(_traceMediaTypes);
                var trace = await traceBuilder.TraceResponse(response).ConfigureAwait(false);
                _logger.LogTrace(trace);
            }
            
            return response;
        }
        
    }
}
