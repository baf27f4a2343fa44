/*
 * Builds a plain-text dump of an HTTP request or response for trace logging, covering the
 * start-line fields, the headers and then the body. TraceRequest and TraceResponse both write into
 * one StringBuilder held by the instance and return all of its text. A second call on the same
 * instance would therefore repeat the first call's output, so each instance serves one trace.
 * Headers go through WriteHeaders, which hides credential values. Bodies go through WriteContent,
 * which picks a writer by runtime content type and reads a body only when its media type is in the
 * list given to the constructor.
 */
using System.Net.Http.Headers;
using System.Text;

namespace PriraTor.TalviTra.WebApi.MessageHandlers
{
    internal sealed class HttpMessageTraceBuilder
    {
        /// <summary>
        /// Header names whose values are written as "&lt;redacted&gt;". They are matched ignoring
        /// case, so "authorization" is hidden as well.
        /// </summary>
        private static readonly string[] _redactedHeaders = new[] { "Authorization", "Proxy-Authorization" };

        /// <summary>
        /// Media types whose bodies are written out, compared using the current culture and
        /// ignoring case. A body without a Content-Type never matches, so it shows as
        /// "&lt;ignored-media-type&gt;".
        /// </summary>
        private readonly IReadOnlyList<string> _allowedMediaTypes;
        /// <summary>
        /// Collects all output for this instance and is never cleared.
        /// </summary>
        private readonly StringBuilder _stringBuilder = new();

        public HttpMessageTraceBuilder(IReadOnlyList<string> allowedMediaTypes)
        {
            _allowedMediaTypes = allowedMediaTypes;
        }

        /// <summary>
        /// Writes the method, URI, request headers and body, then returns everything appended so
        /// far. Content headers such as Content-Type are not in request.Headers; the content
        /// writers print them under "Content:".
        /// </summary>
        public async Task<string> TraceRequest(HttpRequestMessage request)
        {
            _stringBuilder.Append("Method: ");
            _stringBuilder.Append(request.Method);
            _stringBuilder.AppendLine();

            _stringBuilder.Append("RequestUri: ");
            _stringBuilder.Append(request.RequestUri);
            _stringBuilder.AppendLine();

            // Each header gets its own line after this. With no headers, "<empty>" is written and
            // the AppendLine below ends that line.
            _stringBuilder.AppendLine("Headers: ");
            WriteHeaders(request.Headers);
            _stringBuilder.AppendLine();

            _stringBuilder.AppendLine("Content: ");
            if (request.Content == null) _stringBuilder.AppendLine("<null>");
            else await WriteContent(request.Content).ConfigureAwait(false);

            return _stringBuilder.ToString();
        }

        /// <summary>
        /// Uses the same layout as TraceRequest, with status code, reason phrase and HTTP version
        /// in place of method and URI.
        /// </summary>
        public async Task<string> TraceResponse(HttpResponseMessage response)
        {
            _stringBuilder.Append("StatusCode: ");
            _stringBuilder.Append(response.StatusCode);
            _stringBuilder.AppendLine();

            _stringBuilder.Append("ReasonPhrase: ");
            _stringBuilder.Append(response.ReasonPhrase);
            _stringBuilder.AppendLine();

            _stringBuilder.Append("Version: ");
            _stringBuilder.Append(response.Version);
            _stringBuilder.AppendLine();

            _stringBuilder.AppendLine("Headers: ");
            WriteHeaders(response.Headers);
            _stringBuilder.AppendLine();

            _stringBuilder.AppendLine("Content: ");
            if (response.Content == null) _stringBuilder.AppendLine("<null>");
            else await WriteContent(response.Content).ConfigureAwait(false);

            return _stringBuilder.ToString();
        }

        /// <summary>
        /// Writes one "Name: value" line per header. The null and empty markers are written without
        /// a line break, so the caller must end the line.
        /// </summary>
        private void WriteHeaders(HttpHeaders? headers)
        {
            if (headers == null)
            {
                _stringBuilder.Append("<null>");
                return;
            }

            // An empty collection gets a marker instead of a blank section.
            if (headers.Count() == 0)
            {
                _stringBuilder.Append("<empty>");
                return;
            }

            foreach (var header in headers)
            {
                _stringBuilder.Append(header.Key);
                _stringBuilder.Append(": ");
                // The null check runs before redaction, so a null value shows "<null>" even for a
                // redacted name.
                if (header.Value == null) _stringBuilder.Append("<null>");
                else if (_redactedHeaders.Contains(header.Key, StringComparer.OrdinalIgnoreCase)) _stringBuilder.Append("<redacted>");
                else
                {
                    // Multiple values are joined with ", ": Accept values "text/plain" and
                    // "application/json" give "Accept: text/plain, application/json". A header
                    // with no values leaves just "Name: ".
                    using var enumerator = header.Value.GetEnumerator();
                    if (enumerator.MoveNext())
                    {
                        _stringBuilder.Append(enumerator.Current);

                        while (enumerator.MoveNext())
                        {
                            _stringBuilder.Append(", ");
                            _stringBuilder.Append(enumerator.Current);
                        }
                    }
                }

                _stringBuilder.AppendLine();
            }
        }

        /// <summary>
        /// Null content writes "&lt;null&gt;" without a line break.
        /// </summary>
        private async Task WriteContent(HttpContent content)
        {
            if (content == null)
            {
                _stringBuilder.Append("<null>");
                return;
            }

            switch (content)
            {
                // Only MultipartFormDataContent is matched here. Plain MultipartContent falls
                // through to the media-type check below, like any other unmatched type.
                case MultipartFormDataContent multipartContent:
                    await WriteMultiPartContent(multipartContent).ConfigureAwait(false);
                    return;
                case StringContent stringContent:
                    await WriteStringContent(stringContent).ConfigureAwait(false);
                    return;
                case StreamContent streamContent:
                    await WriteStreamContent(streamContent).ConfigureAwait(false);
                    return;
            }

            // Content of any other type is read only when its media type is in the allowed list,
            // like the types above.
            await WriteUnsureContent(content).ConfigureAwait(false);
        }

        /// <summary>
        /// Writes the container's own headers, then each part under a "Content-Part:" line. It
        /// recurses through WriteContent, so nested parts and their headers are written too.
        /// </summary>
        private async Task WriteMultiPartContent(MultipartContent multiPartContent)
        {
            if (multiPartContent.Headers != null) WriteHeaders(multiPartContent.Headers);
            foreach (var httpContent in multiPartContent)
            {
                _stringBuilder.AppendLine("Content-Part: ");
                await WriteContent(httpContent).ConfigureAwait(false);
            }
        }

        private async Task WriteStringContent(StringContent stringContent)
        {
            if (stringContent.Headers != null) WriteHeaders(stringContent.Headers);
            // The part's content headers come first, then the body only if its media type is
            // allowed. With the handler's list, "application/json" is written and "text/plain"
            // gives "<ignored-media-type>".
            if (_allowedMediaTypes.Contains(stringContent.Headers?.ContentType?.MediaType, StringComparer.CurrentCultureIgnoreCase))
            {
                var content = await stringContent.ReadAsStringAsync().ConfigureAwait(false);
                _stringBuilder.AppendLine(content);
            }
            else
            {
                _stringBuilder.AppendLine("<ignored-media-type>");
            }
        }

        /// <summary>
        /// Same steps as WriteStringContent, but the body comes from the stream and is read as
        /// text.
        /// </summary>
        private async Task WriteStreamContent(StreamContent streamContent)
        {
            if (streamContent.Headers != null) WriteHeaders(streamContent.Headers);
            if (_allowedMediaTypes.Contains(streamContent.Headers?.ContentType?.MediaType, StringComparer.CurrentCultureIgnoreCase))
            {
                var content = await streamContent.ReadAsStringAsync().ConfigureAwait(false);
                _stringBuilder.AppendLine(content);
            }
            else
            {
                _stringBuilder.AppendLine("<ignored-media-type>");
            }
        }

        /// <summary>
        /// Handles any type not matched above, such as ByteArrayContent. Unlike the typed writers,
        /// it writes no content headers.
        /// </summary>
        private async Task WriteUnsureContent(HttpContent httpContent)
        {
            if (!_allowedMediaTypes.Contains(httpContent.Headers?.ContentType?.MediaType, StringComparer.CurrentCultureIgnoreCase))
            {
                _stringBuilder.AppendLine("<ignored-media-type>");
                return;
            }
            var content = await httpContent.ReadAsStringAsync().ConfigureAwait(false);
            _stringBuilder.AppendLine(content);
        }
    }
}
