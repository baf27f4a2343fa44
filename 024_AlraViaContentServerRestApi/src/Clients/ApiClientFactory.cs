/*
 * Builds configured HTTP clients for the authentication and API clients. Each public method chains
 * message handlers around a platform HttpClientHandler, wraps the resulting HttpClient in a
 * JsonHttpClient, and hands that to the client it returns. The two authentication clients get
 * retry and logging handlers only. The two API clients also get ticket authorisation and timeout
 * handlers. Each call builds a fresh handler chain and HttpClient; nothing is shared between the
 * returned clients except the logger.
 */
using Microsoft.Extensions.Logging;
using AlraVia.ContentServer.Rest.Api.Clients.MessageHandlers;
using AlraVia.ContentServer.Rest.Api.Models;
using AlraVia.ContentServer.Rest.Api.Otds;

namespace AlraVia.ContentServer.Rest.Api.Clients;

public class ApiClientFactory
{
    private readonly ILogger _logger;

    public ApiClientFactory(ILogger logger)
    {
        this._logger = logger;
    }

    public CredentialsAuthenticationClient CreateCredentialsAuthenticationClient(CredentialAuthenticationOptions options)
    {
        // Arguments are in outer-to-inner order, so the platform handler from CreateMessageHandler
        // must come last to end the chain.
        HttpMessageHandler http_message_handler_chain = this.CreateMessageHandlerChain(new TooManyRequestsRetryHandler(this._logger), new RequestLoggerHandler(this._logger), this.CreateMessageHandler());
        // Passing true makes the HttpClient dispose the whole handler chain when the client itself
        // is disposed.
        HttpClient http_client = new(http_message_handler_chain, true)
        {
            BaseAddress = options.BaseAddress
        };
        JsonHttpClient json_client = new(this._logger, options.BaseAddress, http_client);
        return new CredentialsAuthenticationClient(json_client, options);
    }

    public OtdsAuthenticationClient CreateOtdsAuthenticationClient(OtdsAuthenticationOptions options)
    {
        HttpMessageHandler http_message_handler_chain = this.CreateMessageHandlerChain(new TooManyRequestsRetryHandler(this._logger), new RequestLoggerHandler(this._logger), this.CreateMessageHandler());
        HttpClient http_client = new(http_message_handler_chain, true)
        {
            BaseAddress = options.BaseAddress
        };
        JsonHttpClient json_client = new(this._logger, options.BaseAddress, http_client);
        return new OtdsAuthenticationClient(json_client, options);
    }

    public IContentServerClient CreateBaseApiClient(Uri base_address, IAuthenticationHandler authentication_handler)
    {
        // Requests pass through these handlers in the order listed, and responses come back in
        // reverse. For example, the authorisation handler sees a request before the logger and
        // timeout handlers do.
        HttpMessageHandler http_message_handler_chain = this.CreateMessageHandlerChain(new TooManyRequestsRetryHandler(this._logger), new TicketAuthorisationHandler(this._logger, authentication_handler), new RequestLoggerHandler(this._logger), new RequestTimeoutHandler(this._logger), this.CreateMessageHandler());

        HttpClient http_client = new(http_message_handler_chain, true)
        {
            BaseAddress = base_address
        };

        JsonHttpClient json_client = new(this._logger, base_address, http_client);
        ApiClient api_client = new(this._logger, json_client);
        ContentServerClient base_api_client = new(api_client);
        return base_api_client;
    }

    public IRecordsManagementClient CreateEcmApiClient(Uri base_address, IAuthenticationHandler authentication_handler)
    {
        HttpMessageHandler http_message_handler_chain = this.CreateMessageHandlerChain(new TooManyRequestsRetryHandler(this._logger), new TicketAuthorisationHandler(this._logger, authentication_handler), new RequestLoggerHandler(this._logger), new RequestTimeoutHandler(this._logger), this.CreateMessageHandler());
        HttpClient http_client = new(http_message_handler_chain, true)
        {
            BaseAddress = base_address
        };

        JsonHttpClient json_client = new(this._logger, base_address, http_client);
        ApiClient api_client = new(this._logger, json_client);
        RecordsManagementClient ecm_api_client = new(api_client);
        return ecm_api_client;
    }

    private HttpMessageHandler CreateMessageHandler()
    {
        // With SslProtocols.None, the operating system chooses the TLS protocol version. The
        // callback routes certificate checks through ValidateSslCertificate so that failures get
        // logged.
        HttpClientHandler handler = new()
        {
            SslProtocols = System.Security.Authentication.SslProtocols.None,
            ServerCertificateCustomValidationCallback = this.ValidateSslCertificate
        };

        return handler;
    }

    private HttpMessageHandler CreateMessageHandlerChain(params HttpMessageHandler[] message_handlers)
    {
        // For handlers [A, B, C], the fold sets A.InnerHandler = B and B.InnerHandler = C. A
        // handler that is not a DelegatingHandler is left without an inner handler. The fold's own
        // return value is not used.
        _ = message_handlers.Aggregate((HttpMessageHandler?)null, (previous, current) =>
        {
            if (previous is DelegatingHandler delegating_handler)
            {
                delegating_handler.InnerHandler = current;
            }

            return current;
        });

        // The outermost handler is returned as the entry point of the chain. An empty array makes
        // First throw an InvalidOperationException.
        return message_handlers.First();
    }

    private bool ValidateSslCertificate(object sender, System.Security.Cryptography.X509Certificates.X509Certificate? certificate, System.Security.Cryptography.X509Certificates.X509Chain? chain, System.Net.Security.SslPolicyErrors ssl_policy_errors)
    {
        // A certificate is accepted only when the platform reported no policy errors. Anything
        // else is logged and rejected, which makes the request fail.
        if (ssl_policy_errors == System.Net.Security.SslPolicyErrors.None)
        {
            return true;
        }

        this._logger.LogWarning("SSL certificate validation failed: Error={SslPolicyErrors} Certificate={Certificate}", ssl_policy_errors, certificate?.ToString(false));
        return false;
    }
}
