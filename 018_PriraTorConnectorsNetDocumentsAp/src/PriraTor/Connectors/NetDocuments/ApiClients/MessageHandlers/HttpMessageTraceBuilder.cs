/*
 * Renders an HTTP request or response as a multi-line text trace: first the message fields, then
 * the headers with any Authorization value redacted, then the body. Bodies are written only for
 * string or stream content whose media type is in the allowed list. Multipart form data is walked
 * part by part, and other content types get a placeholder. All output accumulates in one
 * StringBuilder, so a second trace call on the same instance returns the first call's text as
 * well.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace PriraTor.Connectors.NetDocuments.ApiClients.MessageHandlers
{
    internal class HttpMessageTraceBuilder
    {
        /// <summary>
        /// Media types whose bodies may be copied into the trace. They are compared
        /// case-insensitively, and a body with no Content-Type never matches.
        /// </summary>
        private readonly IReadOnlyList<string> _allowedMediaTypes;
        private readonly StringBuilder _stringBuilder = new StringBuilder();

        public HttpMessageTraceBuilder(IReadOnlyList<string> allowed_media_types)
        {
            _allowedMediaTypes = allowed_media_types;
        }

        /// <summary>
        /// Writes the method, URI, headers and body in that order and returns the builder's whole
        /// text, including anything appended by earlier calls.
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
        /// Same layout as TraceRequest, with the status code, reason phrase and HTTP version in
        /// place of the method and URI.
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

        #region Helpers

        /// <summary>
        /// Writes one line per header as "Name: v1, v2". A null or empty collection writes a marker
        /// with no trailing newline, leaving any line ending to the caller.
        /// </summary>
        private void WriteHeaders(HttpHeaders headers)
        {
            if (headers == null)
            {
                _stringBuilder.Append("<null>");
                return;
            }

            // Count() is the LINQ extension, so it enumerates the headers; an empty collection
            // prints <empty> instead of nothing.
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
                else if (string.Equals(header.Key, "Authorization", System.StringComparison.OrdinalIgnoreCase))
                {
                    _stringBuilder.Append("<redacted>");
                }
                else
                {
                    // Multiple values are joined with a comma and a space. For example, an Accept
                    // header holding application/json and text/json becomes "Accept:
                    // application/json, text/json". A header with no values prints only its name.
                    using (var header_en = header.Value.GetEnumerator())
                    {
                        var value_exists = header_en.MoveNext();
                        if (value_exists)
                        {
                            _stringBuilder.Append(header_en.Current);

                            while (header_en.MoveNext())
                            {
                                _stringBuilder.Append(", ");
                                _stringBuilder.Append(header_en.Current);
                            }
                        }
                    }
                }

                _stringBuilder.AppendLine();
            }
        }

        /// <summary>
        /// Chooses a writer by runtime type. Anything other than MultipartFormDataContent,
        /// StringContent or StreamContent, such as a plain ByteArrayContent or MultipartContent, is
        /// written as &lt;unknown-type&gt;.
        /// </summary>
        private async Task WriteContent(HttpContent content)
        {
            if (content == null)
            {
                _stringBuilder.Append("<null>");
                return;
            }

            var multipart = content as MultipartFormDataContent;
            if (multipart != null)
            {
                await WriteMultiPartContent(multipart).ConfigureAwait(false);
                return;
            }

            var string_content = content as StringContent;
            if (string_content != null)
            {
                await WriteStringContent(string_content).ConfigureAwait(false);
                return;
            }

            var stream_content = content as StreamContent;
            if (stream_content != null)
            {
                await WriteStreamContent(stream_content).ConfigureAwait(false);
                return;
            }

            WriteUnknownContent(content);
        }

        /// <summary>
        /// Writes the multipart headers once, then a "Content-Part:" line before each part. Each
        /// part goes back through WriteContent, so it gets the same type dispatch.
        /// </summary>
        private async Task WriteMultiPartContent(MultipartContent multi_part_content)
        {
            if (multi_part_content.Headers != null)
            {
                WriteHeaders(multi_part_content.Headers);
            }

            foreach (var part_content in multi_part_content)
            {
                _stringBuilder.AppendLine("Content-Part: ");
                await WriteContent(part_content).ConfigureAwait(false);
            }
        }

        private async Task WriteStringContent(StringContent string_content)
        {
            if (string_content.Headers != null)
            {
                WriteHeaders(string_content.Headers);
            }

            // Contains with a null media type finds no match, so string content lacking a
            // Content-Type is reported as <ignored-media-type>.
            if (_allowedMediaTypes.Contains(string_content.Headers?.ContentType?.MediaType, System.StringComparer.CurrentCultureIgnoreCase))
            {
                var content = await string_content.ReadAsStringAsync().ConfigureAwait(false);
                _stringBuilder.AppendLine(content);
            }
            else
            {
                _stringBuilder.AppendLine("<ignored-media-type>");
            }
        }

        private async Task WriteStreamContent(StreamContent stream_content)
        {
            if (stream_content.Headers != null)
            {
                WriteHeaders(stream_content.Headers);
            }

            // Uses the same media-type gate as WriteStringContent. RequestLoggerHandler buffers
            // the content before tracing, so the body read here stays available to be sent or
            // returned.
            if (_allowedMediaTypes.Contains(stream_content.Headers?.ContentType?.MediaType, System.StringComparer.CurrentCultureIgnoreCase))
            {
                var content = await stream_content.ReadAsStringAsync().ConfigureAwait(false);
                _stringBuilder.AppendLine(content);
            }
            else
            {
                _stringBuilder.AppendLine("<ignored-media-type>");
            }
        }

        private void WriteUnknownContent(HttpContent unknown_content)
        {
            _stringBuilder.AppendLine("<unknown-type>");
        }

        #endregion
    }
}
