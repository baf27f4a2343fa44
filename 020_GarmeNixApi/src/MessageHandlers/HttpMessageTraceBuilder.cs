/*
 * Builds human-readable text dumps of HTTP requests and responses for trace logging. Each public
 * trace method appends the start line, headers and content to one StringBuilder and returns
 * everything that builder holds. A second call on the same instance therefore returns both dumps
 * together. Content is walked recursively: form-data bodies are split into parts, and a body is
 * read as text only when its media type is in the allowed list. Authorization and
 * Proxy-Authorization values are replaced by a redacted marker.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace GarmeNix.Api.MessageHandlers
{
    internal class HttpMessageTraceBuilder
    {
        /// <summary>
        /// Media types whose bodies may be copied into the trace; matched ignoring case.
        /// </summary>
        private readonly IReadOnlyList<string> _allowedMediaTypes;
        /// <summary>
        /// Accumulates across every call on this instance and is never cleared.
        /// </summary>
        private readonly StringBuilder _stringBuilder = new StringBuilder();

        public HttpMessageTraceBuilder(IReadOnlyList<string> allowedMediaTypes)
        {
            _allowedMediaTypes = allowedMediaTypes;
        }

        /// <summary>
        /// Method and RequestUri are appended through their string forms; a null URI appends
        /// nothing after the label.
        /// </summary>
        public async Task<string> TraceRequest(HttpRequestMessage request)
        {
            _stringBuilder.Append("Method: ");
            _stringBuilder.Append(request.Method);
            _stringBuilder.AppendLine();

            _stringBuilder.Append("RequestUri: ");
            _stringBuilder.Append(request.RequestUri);
            _stringBuilder.AppendLine();

            _stringBuilder.AppendLine("Headers: ");
            // WriteHeaders ends each header with a newline, so the AppendLine after it leaves a
            // blank separator line, or ends the line after a <null> or <empty> marker.
            WriteHeaders(request.Headers);
            _stringBuilder.AppendLine();

            _stringBuilder.AppendLine("Content: ");
            if (request.Content == null)
            {
                _stringBuilder.AppendLine("<null>");
            }
            else
            {
                await WriteContent(request.Content).ConfigureAwait(false);
            }

            return _stringBuilder.ToString();
        }

        /// <summary>
        /// StatusCode is appended as the enum name, for example NotFound rather than 404.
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
            if (response.Content == null)
            {
                _stringBuilder.AppendLine("<null>");
            }
            else
            {
                await WriteContent(response.Content).ConfigureAwait(false);
            }

            return _stringBuilder.ToString();
        }

        /// <summary>
        /// Writes one line per header. The &lt;null&gt; and &lt;empty&gt; markers are written
        /// without a newline, and the caller supplies it. A header with two values is joined with a
        /// comma, for example Accept: application/json, text/json.
        /// </summary>
        private void WriteHeaders(HttpHeaders headers)
        {
            if (headers == null)
            {
                _stringBuilder.Append("<null>");
                return;
            }

            // Count() is the LINQ extension, so this enumerates the header collection.
            if (headers.Count() == 0)
            {
                _stringBuilder.Append("<empty>");
                return;
            }

            foreach (var header in headers)
            {
                _stringBuilder.Append(header.Key);
                _stringBuilder.Append(": ");
                if (header.Value == null)
                {
                    _stringBuilder.Append("<null>");
                }
                else if (string.Equals(header.Key, "Authorization", StringComparison.OrdinalIgnoreCase) ||
                         string.Equals(header.Key, "Proxy-Authorization", StringComparison.OrdinalIgnoreCase))
                {
                    _stringBuilder.Append("<redacted>");
                }
                else
                {
                    // The separator is written only between values, and a header with no values
                    // leaves just the name and colon on its line.
                    using (var valueEnumerator = header.Value.GetEnumerator())
                    {
                        if (valueEnumerator.MoveNext())
                        {
                            _stringBuilder.Append(valueEnumerator.Current);

                            while (valueEnumerator.MoveNext())
                            {
                                _stringBuilder.Append(", ");
                                _stringBuilder.Append(valueEnumerator.Current);
                            }
                        }
                    }
                }
                _stringBuilder.AppendLine();
            }
        }

        /// <summary>
        /// MultipartFormDataContent is split into its parts. Every other content type, including
        /// other multipart kinds, goes through the media-type check as a single body.
        /// </summary>
        private async Task WriteContent(HttpContent content)
        {
            if (content == null)
            {
                _stringBuilder.Append("<null>");
            }
            else if (content is MultipartFormDataContent multipartFormDataContent)
            {
                await WriteMultiPartContent(multipartFormDataContent).ConfigureAwait(false);
            }
            else
            {
                await WriteAllowedContent(content).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Writes the envelope headers, then labels each part and recurses through WriteContent, so
        /// nested form-data content is split as well.
        /// </summary>
        private async Task WriteMultiPartContent(MultipartContent multiPartContent)
        {
            if (multiPartContent.Headers != null)
            {
                WriteHeaders(multiPartContent.Headers);
            }

            foreach (var content in multiPartContent)
            {
                _stringBuilder.AppendLine("Content-Part: ");
                await WriteContent(content).ConfigureAwait(false);
            }
        }

        private async Task WriteAllowedContent(HttpContent httpContent)
        {
            if (httpContent.Headers != null)
            {
                WriteHeaders(httpContent.Headers);
            }

            // A missing Content-Type header gives a null media type, which matches none of the
            // JSON types RequestLoggerHandler passes in, so such bodies show <ignored-media-type>.
            var mediaType = httpContent.Headers?.ContentType?.MediaType;
            // The comparer uses the current culture and ignores case, so Application/JSON matches
            // application/json.
            var isAllowedMediaType = _allowedMediaTypes.Contains(mediaType, System.StringComparer.CurrentCultureIgnoreCase);

            if (isAllowedMediaType)
            {
                // Reads the whole body into one string and appends it followed by a newline.
                var content = await httpContent.ReadAsStringAsync().ConfigureAwait(false);
                _stringBuilder.AppendLine(content);
            }
            else
            {
                _stringBuilder.AppendLine("<ignored-media-type>");
            }
        }
    }
}
