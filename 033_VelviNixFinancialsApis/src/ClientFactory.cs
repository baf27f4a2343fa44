using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Net.Http;
using System.Security.Authentication;
using System.Net.Security;
using Microsoft.Extensions.Logging;
using VelviNix.FinancialsApis;
using VelviNix.FinancialsApis.MessageHandlers;

namespace VelviNix.FinancialsApis;

/// <summary>
/// Factory for creating Financials web API clients.
/// </summary>
public sealed class ClientFactory
{
  /// <summary>
  /// Initialises a new instance of the ClientFactory type.
  /// </summary>
  /// <param name="base_uri">The base Uri for all subsequent web service requests.</param>
  /// <param name="logger">The logger to use for trace and debug messages.</param>
  /// <param name="authentication_handler">The message handler for authentication.</param>
  /// <param name="url_mapper">The URL mapper to redirect one or more API endpoints.</param>
  public ClientFactory(Uri base_uri, ILogger logger,
    AuthenticationHandler authentication_handler, IUrlMapper url_mapper)
  {
    // The URL mapper may be null, in which case no remapping handler is added.
    _logger = logger;
    _baseUri = base_uri;
    _authenticationHandler = authentication_handler;
    _urlMapper = url_mapper;
  }

  /// <summary>
  /// Creates a client for the Financials business view web APIs.
  /// </summary>
  /// <returns>The new client object.</returns>
  public BusinessView.BusinessViewFinancialsClient CreateBusinessViewClient()
  {
    HttpClient http_client = CreateHttpClient();
    return new BusinessView.BusinessViewFinancialsClient(_baseUri, _logger, http_client);
  }

  /// <summary>
  /// Creates a client for the Financials data model web APIs.
  /// </summary>
  /// <returns>The new client object.</returns>
  public DataModel.DataModelFinancialsClient CreateDataModelClient()
  {
    HttpClient http_client = CreateHttpClient();
    return new DataModel.DataModelFinancialsClient(_baseUri, _logger, http_client);
  }

  /// <summary>
  /// Creates a client for the Financials web services.
  /// </summary>
  /// <returns>The new client object.</returns>
  public WebServices.WebServicesClient CreateWebServicesClient()
  {
    HttpClient http_client = CreateHttpClient();
    return new WebServices.WebServicesClient(_baseUri, _logger, http_client);
  }

  /// <summary>
  /// Creates a new client with the specified message handler.
  /// </summary>
  /// <returns>The new HTTP client object.</returns>
  private HttpClient CreateHttpClient()
  {
    // Authentication must be last in the chain as Financials is NOT yet fully compliant
    // with RFC 6750, OAUTH 2.0 BEARER definition. The WWW-Authenticate response header
    // should not be present if Authorization was sent.
    // Note: HttpClient also creates a SocketsHttpHandler if we don't pass an instance.

    lock (_chainLock)
      _messageHandlerChain ??= CreateMessageHandlerChain();

    // The chain is shared by all clients from this factory, so a client must not dispose it.
    return new HttpClient(_messageHandlerChain, disposeHandler: false);
  }

  private HttpMessageHandler CreateMessageHandlerChain()
  {
    // Order matters: authentication runs first, then optional URL remapping, then logging, and the
    // HttpClientHandler is always last.
    List<HttpMessageHandler> handler_list = [_authenticationHandler];

    if (_urlMapper is not null)
      handler_list.Add(new UriRemappingMessageHandler(_urlMapper));

    handler_list.Add(new LoggingMessageHandler(_logger));

    // SslProtocols.None lets the operating system choose the TLS version.
    handler_list.Add(new HttpClientHandler()
    {
      SslProtocols = SslProtocols.None,
      ServerCertificateCustomValidationCallback = ValidateSslCertificate
    });

    // Create the message handler chain.
    handler_list.Aggregate(
      (HttpMessageHandler)null, (previous, current) =>
        { if (previous is DelegatingHandler h) { h.InnerHandler = current; } return current; });

    // The head of the chain is the authentication handler; the chain is built once and shared.
    return _authenticationHandler;
  }

  /// <summary>
  /// Any policy error rejects the connection after a warning is logged; only a certificate with no
  /// errors is accepted.
  /// </summary>
  private bool ValidateSslCertificate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors ssl_policy_errors)
  {
    if (ssl_policy_errors == SslPolicyErrors.None)
      return true;

    _logger.LogWarning("SSL certificate validation failed: Error={PolicyErrors} Certificate={Certificate}", ssl_policy_errors, certificate.ToString(fVerbose: false));
    return false;
  }

  private readonly ILogger _logger;
  private readonly Uri _baseUri;
  private readonly AuthenticationHandler _authenticationHandler;
  private readonly IUrlMapper _urlMapper;
  private readonly object _chainLock = new();
  private HttpMessageHandler _messageHandlerChain;
}
