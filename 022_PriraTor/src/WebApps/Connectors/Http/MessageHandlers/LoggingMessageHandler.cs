using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;


namespace PriraTor.WebApps.Connectors.Http.MessageHandlers;

/// <summary>
/// Message handler that logs messages at Info/Warn and optionally Trace
/// </summary>
public sealed class LoggingMessageHandler(ILogger logger) : DelegatingHandler
{
	/// <summary>
	/// Only bodies of these media types are written to the trace log. Other string or stream bodies
	/// are shown as &lt;ignored-media-type&gt;.
	/// </summary>
	private static readonly string[] TRACE_MEDIA_TYPES = ["application/json", "text/json"];

	private readonly ILogger _logger = logger;

	/// <summary>
	/// Logs the request and response messages
	/// </summary>
	protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellation_token)
	{
		// This line and the status line are written at Information level for every request,
		// whatever the Trace setting.
		_logger.LogInformation("{Method} {RequestUri}", request.Method, request.RequestUri);

		// If trace is enabled then log the request before sending it
		if (_logger.IsEnabled(LogLevel.Trace))
		{
			// Buffer the request content so that it can be logged
			if (request.Content != null)
			{
				// The body is buffered before it is read so it can still be sent after the trace
				// reads it.
				await request.Content.LoadIntoBufferAsync().ConfigureAwait(false);
			}

			// A new builder is used for each message because it appends to its own StringBuilder
			// and never clears it.
			HttpMessageTraceBuilder builder = new(TRACE_MEDIA_TYPES);
			string trace = await builder.TraceRequest(request).ConfigureAwait(false);

			_logger.LogTrace(trace);
		}

		// Send the request
		HttpResponseMessage response = await base.SendAsync(request, cancellation_token).ConfigureAwait(false);

		// Log the response status
		if (response.IsSuccessStatusCode)
		{
			_logger.LogInformation("StatusCode={StatusCode} ReasonPhrase={ReasonPhrase}", response.StatusCode, response.ReasonPhrase);
		}
		else
		{
			// Only the status code and reason phrase are logged at Warning level
			_logger.LogWarning("StatusCode={StatusCode} ReasonPhrase={ReasonPhrase}", response.StatusCode, response.ReasonPhrase);
		}

		// If trace is enabled then log the response after receiving it
		if (_logger.IsEnabled(LogLevel.Trace))
		{
			// Buffer the response content so that it can be logged
			if (response.Content != null)
			{
				// The response body is buffered so the caller can still read it after the trace
				// has consumed it.
				await response.Content.LoadIntoBufferAsync().ConfigureAwait(false);
			}

			HttpMessageTraceBuilder builder = new(TRACE_MEDIA_TYPES);
			string trace = await builder.TraceResponse(response).ConfigureAwait(false);

			_logger.LogTrace(trace);
		}

		return response;
	}

}

internal sealed class HttpMessageTraceBuilder(IReadOnlyList<string> allowed_media_types)
{
	/// <summary>
	/// These headers are matched without regard to case and their values are replaced by
	/// &lt;redacted&gt;, so tokens never reach the log.
	/// </summary>
	private static readonly string[] SENSITIVE_HEADERS = ["Authorization", "Proxy-Authorization"];

	private readonly IReadOnlyList<string> _allowedMediaTypes = allowed_media_types;
	private readonly StringBuilder _stringBuilder = new();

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

	private void WriteHeaders(HttpHeaders? headers)
	{
		if (headers == null)
		{
			_stringBuilder.Append("<null>");
			return;
		}

		// Count() walks the whole header collection, so it costs as much as enumerating it.
		if (headers.Count() == 0)
		{
			_stringBuilder.Append("<empty>");
			return;
		}

		foreach (KeyValuePair<string, IEnumerable<string>> header in headers)
		{
			_stringBuilder.Append(header.Key);
			_stringBuilder.Append(": ");

			if (header.Value == null)
			{
				_stringBuilder.Append("<null>");
			}
			else if (SENSITIVE_HEADERS.Contains(header.Key, StringComparer.OrdinalIgnoreCase))
			{
				_stringBuilder.Append("<redacted>");
			}
			else
			{
				using IEnumerator<string> enumerator = header.Value.GetEnumerator();
				// Multiple values of one header are joined with ", " on a single line.
				if (enumerator.MoveNext())
				{
					_stringBuilder.Append(enumerator.Current);

					// Append the remaining values separated by commas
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

	private async Task WriteContent(HttpContent content)
	{
		if (content == null)
		{
			_stringBuilder.Append("<null>");
			return;
		}

		// Multipart is checked first, and each part goes back through WriteContent, so parts are
		// filtered by media type like any other content.
		if (content is MultipartFormDataContent multi_part_content)
		{
			// Write multipart form data content
			await WriteMultiPartContent(multi_part_content).ConfigureAwait(false);
		}
		else if (content is StringContent string_content)
		{
			// Write string content
			await WriteStringContent(string_content).ConfigureAwait(false);
		}
		else if (content is StreamContent stream_content)
		{
			// Write stream content
			await WriteStreamContent(stream_content).ConfigureAwait(false);
		}
		else
		{
			// Attempt to write any other type of content
			await WriteUnsureContent(content).ConfigureAwait(false);
		}
	}

	private async Task WriteMultiPartContent(MultipartContent multi_part_content)
	{
		// Add multipart headers
		if (multi_part_content.Headers != null)
		{
			WriteHeaders(multi_part_content.Headers);
		}

		// Process the parts of the multipart content
		foreach (HttpContent content_part in multi_part_content)
		{
			_stringBuilder.AppendLine("Content-Part: ");
			await WriteContent(content_part).ConfigureAwait(false);
		}
	}

	private async Task WriteStringContent(StringContent string_content)
	{
		// Add the string content headers
		if (string_content.Headers != null)
		{
			WriteHeaders(string_content.Headers);
		}

		// Only write the content if it's one of the allowed media types
		if (_allowedMediaTypes.Contains(string_content.Headers?.ContentType?.MediaType, StringComparer.CurrentCultureIgnoreCase))
		{
			string message = await string_content.ReadAsStringAsync().ConfigureAwait(false);
			_stringBuilder.AppendLine(message);
		}
		else
		{
			_stringBuilder.AppendLine("<ignored-media-type>");
		}
	}

	private async Task WriteStreamContent(StreamContent stream_content)
	{
		// Add the stream content headers
		if (stream_content.Headers != null)
		{
			WriteHeaders(stream_content.Headers);
		}

		// Only write the content if it's one of the allowed media types
		if (_allowedMediaTypes.Contains(stream_content.Headers?.ContentType?.MediaType, StringComparer.CurrentCultureIgnoreCase))
		{
			string message = await stream_content.ReadAsStringAsync().ConfigureAwait(false);
			_stringBuilder.AppendLine(message);
		}
		else
		{
			_stringBuilder.AppendLine("<ignored-media-type>");
		}
	}

	/// <summary>
	/// Any other content type is read in full, whatever its media type; the media-type filter is
	/// not applied here.
	/// </summary>
	private async Task WriteUnsureContent(HttpContent http_content)
	{
		// Attempt to write any other type of content by reading it as a string
		string message = await http_content.ReadAsStringAsync().ConfigureAwait(false);
		_stringBuilder.AppendLine(message);
	}

}
