using System;
using System.Net.Http;
using System.Security.Authentication;
using Microsoft.Extensions.Logging;


namespace PriraTor.WebApps.Connectors.Http;

/// <summary>
/// Factory for creating HttpClient instances
/// </summary>
public sealed class HttpClientFactory(ILogger logger)
{
	private readonly ILogger _logger = logger;

	/// <summary>
	/// Create a new HttpClient instance
	/// </summary>
	public HttpClient Create(Action<HttpClientOptions> configure)
	{
		// Held outside the try so the catch can dispose the handler if building the chain throws
		// after it exists.
		HttpClientHandler? client_handler = null;

		try
		{
			// Defaults are set before configure runs, so a callback that leaves them alone gets
			// strict certificate checks and an empty handler list.
			HttpClientOptions options = new HttpClientOptions { IgnoreSslCertificateErrors = false, MessageHandlers = new() };
			configure(options);

			client_handler = CreateClientHandler(options);

			// Create the HttpClient instance
			return new(CreateMessageHandlerChain(client_handler, options.MessageHandlers.ToArray()));
		}
		catch
		{
			client_handler?.Dispose();
			throw;
		}
	}

	private HttpClientHandler CreateClientHandler(HttpClientOptions options)
	{
		// Create a validator that will be used to validate the server certificate
		HttpServerCertificateValidator certificate_validator = new(_logger) { IgnoreErrors = options.IgnoreSslCertificateErrors };

		return new HttpClientHandler
		{
			SslProtocols = SslProtocols.None, // None = Use OS defaults, i.e. TLS 1.2/1.3
			ServerCertificateCustomValidationCallback = certificate_validator.Validate,
		};
	}

	/// <summary>
	/// Creates a message handler that consists of a chain of handlers ending with the terminating handler
	/// </summary>
	/// <param name="client_handler">The terminating handler</param>
	/// <param name="message_handlers">Delegating handlers to insert into the chain before the terminating handler</param>
	internal static HttpMessageHandler CreateMessageHandlerChain(HttpClientHandler client_handler, params DelegatingHandler[] message_handlers)
	{
		// With no delegating handlers the client talks to the terminating handler directly.
		if (message_handlers.Length == 0)
		{
			return client_handler;
		}

		// Build the message handler chain
		DelegatingHandler first_handler = message_handlers[0];
		DelegatingHandler last_handler = first_handler;

		// Each handler's InnerHandler points at the next, so requests pass through them in list
		// order. Example: [A, B] gives A -> B -> client handler.
		for (int i = 1; i < message_handlers.Length; ++i)
		{
			DelegatingHandler handler = message_handlers[i];
			last_handler.InnerHandler = handler;
			last_handler = handler;
		}

		// The chain must end in the terminating handler; a DelegatingHandler with no InnerHandler
		// fails when the first request is sent.
		last_handler.InnerHandler = client_handler;

		return first_handler;
	}

}
