/*
 * Builds a multi-line text dump of an HTTP request or response in one StringBuilder. The dump
 * covers the start-line fields, the headers with authorization values redacted, and the body.
 * WriteContent picks a writer by content type and recurses into multipart parts. String and stream
 * bodies are printed only when their media type is in the allowed list, while any other content
 * type is read in full. Because the builder is never cleared, each instance should trace a single
 * message.
 */
using System.Net.Http;
using System.Text;

namespace VelviNix.FinancialsApis.MessageHandlers;

internal class HttpMessageTraceBuilder
{
    /// <summary>
    /// Matched case-insensitively against header names, so "authorization" is redacted too. Only
    /// the value is hidden; the header name is still written.
    /// </summary>
    private static readonly string[] SENSITIVE_HEADERS = { "Authorization", "Proxy-Authorization" };

    /// <summary>
    /// Compared ignoring case under the current culture. A body with no Content-Type gives a null
    /// media type, matches nothing, and is written as &lt;ignored-media-type&gt;.
    /// </summary>
    private readonly IReadOnlyList<string> _allowedMediaTypes;
    /// <summary>
    /// Shared by every write method and never reset. A second Trace call on the same instance
    /// returns the first trace's text followed by the new one.
    /// </summary>
    private readonly StringBuilder _stringBuilder = new();

    public HttpMessageTraceBuilder(IReadOnlyList<string> allowed_media_types)
    {
        _allowedMediaTypes = allowed_media_types;
    }

    /// <summary>
    /// request.Headers holds no content headers. Those are written later by the string, stream or
    /// multipart writer. LoggingMessageHandler buffers the content before calling this, so reading
    /// the body here leaves it readable for the send.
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
    /// Sections are written in the order status code, reason phrase, version, headers, content.
    /// Content headers come out inside the content section, as in TraceRequest.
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
    /// &lt;null&gt; and &lt;empty&gt; are appended without a line break, leaving the caller to end
    /// the line. Each header goes on its own line, with several values joined by ", ". For example,
    /// two Accept values give "Accept: application/json, text/json". A header with no values writes
    /// only "Name: ".
    /// </summary>
    private void WriteHeaders(System.Net.Http.Headers.HttpHeaders headers)
    {
        if (headers == null)
        {
            _stringBuilder.Append("<null>");
        }
        else
        {
            if (headers.Count() == 0)
            {
                _stringBuilder.Append("<empty>");
            }
            else
            {
                foreach (var header in headers)
                {
                    _stringBuilder.Append(header.Key);
                    _stringBuilder.Append(": ");

                    if (SENSITIVE_HEADERS.Contains(header.Key, StringComparer.OrdinalIgnoreCase))
                    {
                        _stringBuilder.Append("<redacted>");
                    }
                    else if (header.Value == null)
                    {
                        _stringBuilder.Append("<null>");
                    }
                    else
                    {
                        using var values = header.Value.GetEnumerator();
                        if (values.MoveNext())
                        {
                            _stringBuilder.Append(values.Current);
                            while (values.MoveNext())
                            {
                                _stringBuilder.Append(", ");
                                _stringBuilder.Append(values.Current);
                            }
                        }
                    }

                    _stringBuilder.AppendLine();
                }
            }
        }
    }

    /// <summary>
    /// Multipart content is handled first so that its parts are traced one by one. ByteArrayContent
    /// and any other type not listed fall through to WriteUnsureContent, which skips the media-type
    /// filter.
    /// </summary>
    private async Task WriteContent(HttpContent content)
    {
        if (content == null)
        {
            _stringBuilder.Append("<null>");
        }
        else
        {
            if (content is MultipartFormDataContent multi_part_content)
            {
                await WriteMultiPartContent(multi_part_content).ConfigureAwait(false);
            }
            else if (content is StringContent string_content)
            {
                await WriteStringContent(string_content).ConfigureAwait(false);
            }
            else if (content is StreamContent stream_content)
            {
                await WriteStreamContent(stream_content).ConfigureAwait(false);
            }
            else
            {
                await WriteUnsureContent(content).ConfigureAwait(false);
            }
        }
    }

    /// <summary>
    /// The container's own headers are written first. Each part is then labelled and sent back
    /// through WriteContent, so nested multipart content is expanded the same way.
    /// </summary>
    private async Task WriteMultiPartContent(MultipartContent multi_part_content)
    {
        if (multi_part_content.Headers != null)
        {
            WriteHeaders(multi_part_content.Headers);
        }

        foreach (HttpContent part_content in multi_part_content)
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

        // MediaType excludes parameters, so "application/json; charset=utf-8" yields
        // "application/json" and matches the allowed list.
        if (_allowedMediaTypes.Contains(string_content.Headers?.ContentType?.MediaType, StringComparer.CurrentCultureIgnoreCase))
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

        // Uses the same filter as string content. ReadAsStringAsync reads the whole stream, so the
        // content must already be buffered if it is to be read again.
        if (_allowedMediaTypes.Contains(stream_content.Headers?.ContentType?.MediaType, StringComparer.CurrentCultureIgnoreCase))
        {
            var content = await stream_content.ReadAsStringAsync().ConfigureAwait(false);
            _stringBuilder.AppendLine(content);
        }
        else
        {
            _stringBuilder.AppendLine("<ignored-media-type>");
        }
    }

    /// <summary>
    /// Writes no content headers and applies no media-type check. The whole body is read into the
    /// log whatever its type.
    /// </summary>
    private async Task WriteUnsureContent(HttpContent http_content)
    {
        var content = await http_content.ReadAsStringAsync().ConfigureAwait(false);

        _stringBuilder.AppendLine(content);
    }
}
