/*
 * Builds a plain-text dump of one HTTP request or response for trace logging. The caller picks
 * TraceRequest or TraceResponse, which write the start-line fields and then share TraceRest for
 * headers and body. Credential headers are masked. A body is only read when its media type is in
 * the list given to the constructor.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace PriraTor.Connectors.Xero.Library
{
    /// <summary>
    /// Writes one request or response as text for the trace log: start line, headers (credentials
    /// redacted) and the body when its media type is one of the allowed ones.
    /// </summary>
    internal sealed class HttpMessageTraceBuilder
    {
        /// <summary>
        /// Matched ignoring case, so "authorization" is masked too.
        /// </summary>
        private static readonly string[] REDACTED_HEADERS = { "Authorization", "Proxy-Authorization" };

        private readonly IReadOnlyList<string> _allowedMediaTypes;
        /// <summary>
        /// Never cleared: tracing a response after a request on the same instance returns both
        /// texts, one after the other.
        /// </summary>
        private readonly StringBuilder _trace = new();

        public HttpMessageTraceBuilder(IReadOnlyList<string> allowed_media_types)
        {
            _allowedMediaTypes = allowed_media_types;
        }

        public Task<string> TraceRequest(HttpRequestMessage request)
        {
            _trace.AppendLine($"Method: {request.Method}").AppendLine($"RequestUri: {request.RequestUri}");
            return TraceRest(request.Headers, request.Content);
        }

        public Task<string> TraceResponse(HttpResponseMessage response)
        {
            _trace.AppendLine($"StatusCode: {response.StatusCode}").AppendLine($"ReasonPhrase: {response.ReasonPhrase}");
            return TraceRest(response.Headers, response.Content);
        }

        private async Task<string> TraceRest(HttpHeaders headers, HttpContent content)
        {
            _trace.AppendLine("Headers: ");
            // Content headers such as Content-Type are kept apart from message headers, so both
            // are listed; with no content only the message headers appear. A header with several
            // values is joined, for example "a, b".
            foreach (var header in headers.Concat(content?.Headers ?? Enumerable.Empty<KeyValuePair<string, IEnumerable<string>>>()))
            {
                var value = REDACTED_HEADERS.Contains(header.Key, System.StringComparer.OrdinalIgnoreCase) ? "<redacted>" : string.Join(", ", header.Value);
                _trace.AppendLine($"{header.Key}: {value}");
            }

            _trace.AppendLine("Content: ");
            // The body is read only when the media type matches an allowed one, ignoring case; a
            // missing Content-Type has no media type to match.
            if (content == null)
                _trace.AppendLine("<null>");
            else if (_allowedMediaTypes.Contains(content.Headers.ContentType?.MediaType, System.StringComparer.OrdinalIgnoreCase))
                _trace.AppendLine(await content.ReadAsStringAsync().ConfigureAwait(false));
            else
                _trace.AppendLine("<ignored-media-type>");

            // Returns everything accumulated so far, not just this message.
            return _trace.ToString();
        }
    }
}
