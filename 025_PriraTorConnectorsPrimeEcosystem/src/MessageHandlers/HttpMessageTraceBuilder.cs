/*
 * Builds a multi-line text dump of an HTTP request or response for trace logging. TraceRequest and
 * TraceResponse write the message's first details, then its headers through WriteHeaders, then its
 * body through WriteContent. WriteContent dispatches on the content's runtime type: form-data
 * multipart parts are traced one by one, string and stream bodies are read only when their media
 * type is in the allowed list, and anything else becomes a placeholder. All output goes into one
 * StringBuilder that is never cleared, so a second call on the same instance returns text that
 * still holds the first trace. Authorization header values are written as "<redacted>".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Text;

namespace PriraTor.Connectors.PrimeEcosystem.Api.MessageHandlers;

internal class HttpMessageTraceBuilder
{
    /// <summary>
    /// Compared without regard to case against the Content-Type media type. A body that has no
    /// Content-Type matches no non-null entry, so it is written as "&lt;ignored-media-type&gt;".
    /// </summary>
    private readonly IReadOnlyList<string> _allowedMediaTypes;
    /// <summary>
    /// Shared by every Write method and kept across calls; each Trace method returns everything
    /// appended so far, not just its own message.
    /// </summary>
    private readonly StringBuilder _stringBuilder = new();

    public HttpMessageTraceBuilder(IReadOnlyList<string> allowedMediaTypes)
    {
        _allowedMediaTypes = allowedMediaTypes;
    }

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
    /// Null headers give "&lt;null&gt;" and an empty collection gives "&lt;empty&gt;", neither
    /// followed by a line break. Otherwise each header goes on its own line as "Key: v1, v2". For
    /// example, Accept with the values application/json and text/json becomes "Accept:
    /// application/json, text/json".
    /// </summary>
    private void WriteHeaders(System.Net.Http.Headers.HttpHeaders? headers)
    {
        if (headers == null)
        {
            _stringBuilder.Append("<null>");
            return;
        }

        // The LINQ Count() walks the whole header collection just to detect the empty case.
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
            else if (string.Equals(header.Key, "Authorization", StringComparison.OrdinalIgnoreCase))
            {
                _stringBuilder.Append("<redacted>");
            }
            else
            {
                // Driving the enumerator by hand puts ", " only between values. A header with no
                // values prints just "Key: ".
                using var iterator = header.Value.GetEnumerator();

                if (iterator.MoveNext())
                {
                    _stringBuilder.Append(iterator.Current);

                    while (iterator.MoveNext())
                    {
                        _stringBuilder.Append(", ");
                        _stringBuilder.Append(iterator.Current);
                    }
                }
            }

            _stringBuilder.AppendLine();
        }
    }

    /// <summary>
    /// The order of the checks decides the output. Only MultipartFormDataContent is recursed into;
    /// a plain MultipartContent, ByteArrayContent or FormUrlEncodedContent falls through to the
    /// "&lt;unknown-type&gt;" marker.
    /// </summary>
    private async Task WriteContent(HttpContent? content)
    {
        if (content == null)
        {
            _stringBuilder.Append("<null>");
            return;
        }

        if (content is MultipartFormDataContent multipartContent)
        {
            await WriteMultiPartContent(multipartContent).ConfigureAwait(false);
            return;
        }

        if (content is StringContent stringContent)
        {
            await WriteStringContent(stringContent).ConfigureAwait(false);
            return;
        }

        if (content is StreamContent streamContent)
        {
            await WriteStreamContent(streamContent).ConfigureAwait(false);
            return;
        }

        WriteUnknownContent(content);
    }

    private async Task WriteMultiPartContent(MultipartContent multiPartContent)
    {
        if (multiPartContent.Headers != null)
        {
            WriteHeaders(multiPartContent.Headers);
        }

        // Each part gets a "Content-Part: " line and is traced by WriteContent, so nested
        // form-data parts recurse in the same way.
        foreach (var content in multiPartContent)
        {
            _stringBuilder.AppendLine("Content-Part: ");
            await WriteContent(content).ConfigureAwait(false);
        }
    }

    private async Task WriteStringContent(StringContent stringContent)
    {
        if (stringContent.Headers != null)
        {
            WriteHeaders(stringContent.Headers);
        }

        // The content headers are already written above, so the Content-Type shows up even when
        // the body is skipped.
        if (_allowedMediaTypes.Contains(stringContent.Headers?.ContentType?.MediaType, StringComparer.CurrentCultureIgnoreCase))
        {
            var contentText = await stringContent.ReadAsStringAsync().ConfigureAwait(false);
            _stringBuilder.AppendLine(contentText);
        }
        else
        {
            _stringBuilder.AppendLine("<ignored-media-type>");
        }
    }

    private async Task WriteStreamContent(StreamContent streamContent)
    {
        if (streamContent.Headers != null)
        {
            WriteHeaders(streamContent.Headers);
        }

        if (_allowedMediaTypes.Contains(streamContent.Headers?.ContentType?.MediaType, StringComparer.CurrentCultureIgnoreCase))
        {
            // Reading a StreamContent here relies on the caller having buffered it
            // (LoggingMessageHandler calls LoadIntoBufferAsync first), so the body that is sent or
            // returned is not used up by the trace.
            var contentText = await streamContent.ReadAsStringAsync().ConfigureAwait(false);
            _stringBuilder.AppendLine(contentText);
        }
        else
        {
            _stringBuilder.AppendLine("<ignored-media-type>");
        }
    }

    /// <summary>
    /// The body of any other content type is never read; only the marker is written.
    /// </summary>
    private void WriteUnknownContent(HttpContent unknownContent)
    {
        _stringBuilder.AppendLine("<unknown-type>");
    }
}
