/*
 * Builds an EcmHttpClient whose requests pass through a fixed chain of message handlers:
 * authentication, then redirect handling, then request logging, then the caller's
 * HttpClientHandler. The chain is linked by setting each delegating handler's InnerHandler to the
 * next entry, and the head of the chain is given to the client. The one logger passed to the
 * constructor is shared by the redirect handler, the request logger and the client.
 */
using Microsoft.Extensions.Logging;
using GarmeNix.Api.Authentication;
using GarmeNix.Api.MessageHandlers;
using System;
using System.Linq;
using System.Net.Http;

namespace GarmeNix.Api
{
    public class EcmHttpClientFactory
    {
        /// <summary>
        /// Shared by every client this factory creates and by the handlers it places in each chain.
        /// </summary>
        private readonly ILogger _logger;

        public EcmHttpClientFactory(ILogger logger)
        {
            _logger = logger;
        }

        public EcmHttpClient Create(Uri baseUri,
                                    HttpClientHandler httpClientHandler,
                                    AuthenticationHandler? authenticationHandler = null   )
        {
            // Avoid redirect occuring via POST..
            httpClientHandler.AllowAutoRedirect = false;

            // When no authentication handler is given, a NullAuthenticationHandler is used, so the
            // chain always has the same four positions.
            authenticationHandler = authenticationHandler ?? new NullAuthenticationHandler();
            // The order of the arguments is the order a request travels. The HttpClientHandler
            // must come last because it sends the request and has no inner handler.
            HttpMessageHandler messageHandler = CreateMessageHandlerChain(authenticationHandler, new RedirectMessageHandler(_logger), new RequestLoggerHandler(_logger), httpClientHandler);

            return new EcmHttpClient(baseUri, _logger, messageHandler);
        }

        private HttpMessageHandler CreateMessageHandlerChain(params HttpMessageHandler[] messageHandlers)
        {
            // Aggregate starts from a null seed and carries the previous entry forward. Each
            // DelegatingHandler gets the next entry as its inner handler. For [A, B, C, D], A gets
            // B, B gets C, C gets D, and D is returned but not used. An entry that is not a
            // DelegatingHandler is not linked to the one after it.
            messageHandlers.Aggregate((HttpMessageHandler)null, (previous, current) =>
            {
                if (previous is DelegatingHandler previousDelegatingHandler)
                {
                    previousDelegatingHandler.InnerHandler = current;
                }

                return current;
            });

            // The first entry is the outermost handler, so calls made through it reach every later
            // handler in turn.
            return messageHandlers.First();
        }
    }
}
