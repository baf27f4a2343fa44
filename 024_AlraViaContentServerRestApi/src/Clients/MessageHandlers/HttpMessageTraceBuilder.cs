/*
 * Builds plain-text dumps of HTTP requests and responses for trace logs. Every write goes into one
 * StringBuilder that is never cleared, so TraceRequest and TraceResponse each return all text
 * written so far by that instance. Calling both on one instance therefore repeats the request dump
 * at the head of the response dump. Listed headers have their values hidden, and bodies are
 * written only when their media type is in the list given to the constructor. Multipart content is
 * walked part by part through the same content writer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace AlraVia.ContentServer.Rest.Api.Clients.MessageHandlers
{
    internal class HttpMessageTraceBuilder
    {
        /// <summary>
        /// Header names are matched ignoring case, and any header named here shows
        /// "&lt;redacted&gt;" in place of its values.
        /// </summary>
        private static readonly string[] REDACTED_HEADERS = new[] { "Authorization", "Proxy-Authorization", "Cookie", "Set-Cookie" };
        private readonly IReadOnlyList<string> _allowedMediaTypes;
        /// <summary>
        /// Shared across every call on this instance; each Trace method returns its full contents,
        /// not just the latest message.
        /// </summary>
        private readonly StringBuilder _stringBuilder = new();

        public HttpMessageTraceBuilder(IReadOnlyList<string> allowed_media_types)
        {
            _allowedMediaTypes = allowed_media_types;
        }

        /// <summary>
        /// Only request.Headers are written here; content headers such as Content-Type are written
        /// later by the content writers for string, stream and multipart bodies.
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
            if (request.Content is null)
                _stringBuilder.AppendLine("<null>");
            else
                await WriteContent(request.Content).ConfigureAwait(false);

            return _stringBuilder.ToString();
        }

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
            if (response.Content is null)
                _stringBuilder.AppendLine("<null>");
            else
                await WriteContent(response.Content).ConfigureAwait(false);

            return _stringBuilder.ToString();
        }

        private void WriteHeaders(HttpHeaders headers)
        {
            if (headers is null)
            {
                _stringBuilder.Append("<null>");
                return;
            }

            // An empty collection writes "<empty>" without a newline; the caller's following
            // AppendLine ends that line.
            if (headers.Count() == 0)
            {
                _stringBuilder.Append("<empty>");
                return;
            }

            foreach (var header in headers)
            {
                // Each header produces one line "Name: v1, v2", so an Accept header with two
                // values gives "Accept: application/json, text/plain".
                _stringBuilder.Append(header.Key);
                _stringBuilder.Append(": ");
                if (header.Value is null)
                {
                    _stringBuilder.Append("<null>");
                }
                else if (REDACTED_HEADERS.Contains(header.Key, StringComparer.OrdinalIgnoreCase))
                {
                    _stringBuilder.Append("<redacted>");
                }
                else
                {
                    using var e = header.Value.GetEnumerator();//Inefficient for what is a tracing function that isn't used in production code
                    if (e.MoveNext())
                    {
                        _stringBuilder.Append(e.Current);
                        while (e.MoveNext())
                        {
                            _stringBuilder.Append(", ");
                            _stringBuilder.Append(e.Current);
                        }
                    }
                }
                _stringBuilder.AppendLine();
            }
        }

        private async Task WriteContent(HttpContent content)
        {
            if (content is null)
            {
                _stringBuilder.Append("<null>");
                return;
            }
            
            // Checked in this order, and anything that is not one of these three types, such as
            // FormUrlEncodedContent, ends up as "<unknown-type>" with no headers written.
            if (content is MultipartFormDataContent multi_part_content)
            {
                await WriteMultiPartContent(multi_part_content).ConfigureAwait(false);
                return;
            }

            if (content is StringContent string_content)
            {
                await WriteStringContent(string_content).ConfigureAwait(false);
                return;
            }

            if (content is StreamContent stream_content)
            {
                await WriteStreamContent(stream_content).ConfigureAwait(false);
                return;
            }

            WriteUnknownContent(content);
            return;
        }

        /// <summary>
        /// Writes the multipart's own headers first, then every part under a "Content-Part:" line,
        /// recursing through WriteContent so nested multiparts are walked too. For
        /// JsonHttpClient.PrepareUpload, the body part has its Content-Type cleared, so it shows
        /// "&lt;ignored-media-type&gt;". The file part is application/octet-stream, which is not in
        /// the logger's list, so it is ignored as well.
        /// </summary>
        private async Task WriteMultiPartContent(MultipartContent multi_part_content)
        {
            if (multi_part_content.Headers is not null)
                WriteHeaders(multi_part_content.Headers);

            foreach (var c in multi_part_content)
            {
                _stringBuilder.AppendLine("Content-Part: ");
                await WriteContent(c).ConfigureAwait(false);
            }
            return;
        }

        private async Task WriteStringContent(StringContent string_content)
        {
            if (string_content.Headers is not null)
                WriteHeaders(string_content.Headers);

            // MediaType excludes parameters, so "application/json; charset=utf-8" matches
            // "application/json". A missing Content-Type gives null, which matches nothing, and
            // the body is skipped.
            if (_allowedMediaTypes.Contains(string_content.Headers?.ContentType?.MediaType, StringComparer.CurrentCultureIgnoreCase))
            {
                var string_content_content = await string_content.ReadAsStringAsync().ConfigureAwait(false);
                _stringBuilder.AppendLine(string_content_content);
                return;
            }

            _stringBuilder.AppendLine("<ignored-media-type>");
        }

        private async Task WriteStreamContent(StreamContent stream_content)
        {
            if (stream_content.Headers is not null)
                WriteHeaders(stream_content.Headers);

            // Stream bodies go through the same media-type filter and are read out as text when
            // allowed.
            if (_allowedMediaTypes.Contains(stream_content.Headers?.ContentType?.MediaType, StringComparer.CurrentCultureIgnoreCase))
            {
                var stream_content_content = await stream_content.ReadAsStringAsync().ConfigureAwait(false);
                _stringBuilder.AppendLine(stream_content_content);
                return;
            }

            _stringBuilder.AppendLine("<ignored-media-type>");
        }

        private void WriteUnknownContent(HttpContent unknown_content)
        {
            // Only a marker is written; the content's type and headers are not recorded.
            _stringBuilder.AppendLine("<unknown-type>");
            return;
        }
    }
}
