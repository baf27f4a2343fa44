/*
 * Acts as the connector plugin: it declares five connection settings, registers search, lookup,
 * upload and table-query actions that each receive this instance, and adds a size-limited memory
 * cache to the service collection. ReadConnectionSettings reads those settings back, checks the
 * base URL and builds OAuth2 password-grant options whose token endpoint sits on the same host.
 * The CreateApiClient overloads and the explicit IAuthorityClientFactoryProvider.Create wrap those
 * options in an OAuth handler and an AuthorityClientFactory. CheckUserAuthAsync tests the
 * credentials by creating a client and requesting GST codes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.TalviTra.Actions;
using PriraTor.Connectors.TalviTra.Authentication;
using PriraTor.TalviTra.WebApi;
using PriraTor.TalviTra.WebApi.AccountsPayable;
using PriraTor.WebApps.Connectors.Authentication.OAuth2;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using FluentResults;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace PriraTor.Connectors.TalviTra;

public class Connector : IConnector, IAuthorityClientFactoryProvider
{
  /// <summary>
  /// Each setting key is its own constant name (for example "ApiBaseUrl"). SettingDefinitions
  /// stores values under these keys and ReadConnectionSettings reads them back by the same keys, so
  /// renaming a constant changes the key that saved settings are looked up by.
  /// </summary>
  private const string ApiBaseUrl = nameof(ApiBaseUrl);
  private const string ClientId = nameof(ClientId);
  private const string ClientSecret = nameof(ClientSecret);
  private const string Username = nameof(Username);
  private const string Password = nameof(Password);

  public string Id => "TalviTra.Altitude";

  public string DisplayName => "TalviTra Altitude";

  public string Description => "Provides accounts payable functionality for TalviTra Altitude";

  public bool SettingDefinitions(IContext context, ISettings connectionSettings)
  {
    connectionSettings.AddTextSetting(
      ApiBaseUrl,
      "API Base URL",
      "The Ixlevan Altitude API base URL. For example, \"https://customer.altitudelg.com/main/\"");

    connectionSettings.AddTextSetting(
      ClientId,
      "Client ID",
      "The Client ID to use for authorisation");

    connectionSettings.AddPasswordSetting(
        ClientSecret,
        "Client Secret",
        "The Client Secret to use for authorisation");

    // Username and Password pass their key constant as the display name too, so the label shown is
    // the key text itself.
    connectionSettings.AddTextSetting(
        Username,
        Username,
        "The login username.");

    connectionSettings.AddPasswordSetting(
      Password,
      Password,
      "The login password.");

    return true;
  }

  /// <summary>
  /// Register source plugin types
  /// </summary>
  /// <param name="context"></param>
  /// <param name="actions"></param>
  public void RegisterActions(IContext context, IConnectorActions actions)
  {
    // Lookup module parameters
    actions.RegisterType<ILookup, ModuleParametersLookup>(
      () => new ModuleParametersLookup(this),
      new ActionDescription(
        "LookupModuleParameters",
        "Lookup Module Parameters",
        "Lookup Accounts Payable OCR Module Parameters"));

    // Search GST codes
    actions.RegisterType<ILookup, GstCodesLookup>(
      () => new GstCodesLookup(this),
      new ActionDescription(
        "LookupGstCodes",
        "Lookup GST Codes",
        "Lookup GST codes"));

    // Search Creditors
    actions.RegisterType<ISearch, SearchAction>(
      () => new SearchAction(this, new SearchCreditors()),
      new ActionDescription(
        "SearchCreditors",
        "Search for Creditors",
        "Search for a Creditor."));

    // Search Invoices
    actions.RegisterType<ISearch, SearchAction>(
      () => new SearchAction(this, new SearchInvoices()),
      new ActionDescription(
        "SearchInvoices",
        "Search for Invoices",
        "Search for an Invoice."));

    // Search Memo Type
    actions.RegisterType<ISearch, SearchAction>(
      () => new SearchAction(this, new SearchMemoTypes()),
      new ActionDescription(
        "SearchMemoTypes",
        "Search for Memo Types",
        "Search for a Memo Type."));

    // Search Purchase Orders
    actions.RegisterType<ISearch, SearchAction>(
      () => new SearchAction(this, new SearchPurchaseOrders()),
      new ActionDescription(
        "SearchPurchaseOrders",
        "Search for Purchase Orders",
        "Search for a Purchase Order."));

    // Search Requisitioners
    actions.RegisterType<ISearch, SearchAction>(
      () => new SearchAction(this, new SearchRequisitioners()),
      new ActionDescription(
        "SearchRequisitioners",
        "Search for Requisitioners",
        "Search for a Requisitioner."));

    // Search Name Address Register
    actions.RegisterType<ISearch, SearchAction>(
      () => new SearchAction(this, new SearchNameAddressRegister()),
      new ActionDescription(
        "SearchNameAddressRegister",
        "Search for Name Address",
        "Search for a Name Address."));

    // Search OData endpoint
    actions.RegisterType<ISearch, SearchODataEndpoint>(
      () => new SearchODataEndpoint(this),
      new ActionDescription(
        "SearchODataEndpoint",
        "Search OData Endpoint",
        "Search an OData endpoint."));

    // Post purchase invoice
    actions.RegisterType<IUpload, PurchaseInvoiceUpload>(
      () => new PurchaseInvoiceUpload(this),
      new ActionDescription(
        "PurchaseInvoice",
        "Purchase Invoice",
        "Upload purchase invoice and optional attachment"));

    // Post customer service request
    actions.RegisterType<IUpload, CustomerServiceRequestUpload>(
      () => new CustomerServiceRequestUpload(this),
      new ActionDescription(
        "CreateCustomerServiceRequest",
        "Create Customer Service Request",
        "Creates a customer service request in CRM"));

    // Query purchase order lines and create PurchaseInvoicePayload from
    // selected lines
    actions.RegisterType<ITableQuery, PurchaseOrderLinesTableQuery>(
      () => new PurchaseOrderLinesTableQuery(this),
      new ActionDescription(
        "PurchaseOrderLines",
        "Purchase Order Lines",
        "Query purchase order lines for a creditor and/or order ids"));
  }

  /// <summary>
  /// Load the plugin, for register service collection.
  /// </summary>
  /// <param name="context"></param>
  /// <param name="services">service collection to register services into</param>
  public bool Load(IContext context, IServiceCollection services)
  {
    // Add a memory cache so plugin can cache e.g. form definitions
    services.AddSingleton<IMemoryCache, MemoryCache>();
    // MemoryCacheOptions serves as its own IOptions value. With SizeLimit set, every cache entry
    // must declare a Size or MemoryCache rejects the write, and the declared sizes together cannot
    // exceed 10.
    services.AddSingleton<IOptions<MemoryCacheOptions>>(_ => new MemoryCacheOptions
    {
      SizeLimit = 10
    });
    return true;
  }

  /// <summary>
  /// Unload the plugin
  /// </summary>
  /// <param name="context"></param>
  public bool Unload(IContext context)
  {
    return true;
  }

  /// <summary>
  /// Heartbeat endpoint
  /// </summary>
  public bool Heartbeat(IContext context)
  {
    // Reports healthy unconditionally; it makes no call to the API.
    return true;
  }

  /// <summary>
  /// Throws a plain Exception when the base URL is blank or not absolute. Callers catch it and turn
  /// it into a failed Result or ActionResult. The client ID, secret, username and password are
  /// copied as they are, with no check, so empty values pass through.
  /// </summary>
  private static ClientConfiguration ReadConnectionSettings(ISettings connectionSettings)
  {
    var apiBaseUrl = connectionSettings[ApiBaseUrl];
    // The blank check runs before parsing, so an empty setting gets the "is required" message
    // instead of "is not a valid URI".
    if (string.IsNullOrWhiteSpace(apiBaseUrl.Value))
    {
      throw new Exception($"{apiBaseUrl.DisplayName} is required");
    }

    // UriKind.Absolute rejects relative input such as "main/", so the later GetLeftPart call
    // always has a scheme and host to work with.
    if (!Uri.TryCreate(apiBaseUrl.Value, UriKind.Absolute, out Uri? apiBaseUri))
    {
      throw new Exception($"{apiBaseUrl.DisplayName} is not a valid URI");
    }

    return new ClientConfiguration
    {
      ApiBaseUrl = apiBaseUri,
      AuthenticationOptions = new OAuth2AuthenticationOptions
      {
        GrantType = OAuth2GrantTypes.Password,
        ClientAuthenticationMethod = ClientAuthenticationMethods.UriEncoded,
        ClientId = connectionSettings[ClientId].Value,
        ClientSecret = connectionSettings[ClientSecret].Value,
        Username = connectionSettings[Username].Value,
        Password = connectionSettings[Password].Value,

        TokenEndpointUri = new Uri(apiBaseUri.GetLeftPart(UriPartial.Authority) + "/idsrv/core/connect/token"),
        Scope = new List<string>(2)
        {
          "openid",
          "authority_client"
        }
      }
    };
  }

  public bool InteractiveAuthorisationParameters(
    IContext context,
    ISettings connectionSettings,
    InteractiveAuthorisationParameters authorisationParameters)
  {
    // No interactive step is offered; the password grant signs in with the username and password
    // taken from the settings.
    authorisationParameters.Type = InteractiveAuthorisationTypes.None;

    return true;
  }

  /// <summary>
  /// Create an Ixlevan client using an OAuth2 authentication handler built from context oauth2 config
  /// </summary>
  /// <typeparam name="TClient"></typeparam>
  /// <param name="context"></param>
  /// <param name="options"></param>
  /// <returns></returns>
  public TClient CreateApiClient<TClient>(IContext context, ClientConfiguration options)
    where TClient : AuthorityClient
  {
    // This overload takes a ready-built configuration and does not catch anything. Errors from the
    // handler factory or from client creation reach the caller, unlike the settings-based
    // overload.
    var authenticationHandler = new OAuthAuthenticationHandler(
      context.GetService<IOAuth2AuthenticationHandlerFactory>().Create(options.AuthenticationOptions!));

    // A new handler and factory are built on every call, so clients created this way share no
    // token state.
    var factory = new AuthorityClientFactory(context.Logger, options.ApiBaseUrl, authenticationHandler);

    // Only the client ID and username are logged; the secret and password stay out of the log.
    context.Logger.LogDebug(
      "Creating {ClientType} for client '{ClientId}' with username {Username}",
      typeof(TClient).Name,
      options.AuthenticationOptions.ClientId,
      options.AuthenticationOptions.Username);

    return factory.Create<TClient>();
  }

  /// <summary>
  /// Wraps every failure in a failed Result holding an ExceptionalError. That covers setting
  /// validation, service lookup and client creation, so callers check IsFailed instead of catching.
  /// </summary>
  public Result<TClient> CreateApiClient<TClient>(IContext context, ISettings connectionSettings)
    where TClient : AuthorityClient
  {
    try
    {
      var clientConfiguration = ReadConnectionSettings(connectionSettings);

      var authenticationHandler = new OAuthAuthenticationHandler(
          context.GetService<IOAuth2AuthenticationHandlerFactory>().Create(clientConfiguration.AuthenticationOptions!));

      var factory = new AuthorityClientFactory(context.Logger, clientConfiguration.ApiBaseUrl, authenticationHandler);

      context.Logger.LogDebug(
        "Creating {ClientType} for client '{ClientId}' with username {Username}",
        typeof(TClient).Name,
        clientConfiguration.AuthenticationOptions.ClientId,
        clientConfiguration.AuthenticationOptions.Username);

      // FluentResults converts the client implicitly into a successful Result<TClient>.
      return factory.Create<TClient>();
    }
    catch (Exception ex)
    {
      // catches creation failure we aren't authenticated
      context.Logger.LogWarning(ex, "Create API client failed. Ex={Exception}", ex);
      return Result.Fail(new ExceptionalError(ex));
    }
  }

  /// <summary>
  /// Check credentials are valid
  /// </summary>
  /// <param name="context"></param>
  /// <param name="connectionSettings"></param>
  /// <param name="clientAuthorisation"></param>
  /// <param name="cancellationToken"></param>
  /// <returns></returns>
  public async Task<ActionResult> CheckUserAuthAsync(
    IContext context,
    ISettings connectionSettings,
    ClientAuthorisation clientAuthorisation,
    CancellationToken cancellationToken)
  {
    try
    {
      // A failed creation returns Error with the first error's message. For an ExceptionalError
      // that message is the message of the caught exception.
      var apiClientResult = CreateApiClient<AccountsPayableOcrClient>(context, connectionSettings);
      if (apiClientResult.IsFailed)
      {
        return new ActionResult(
          StatusCodes.Error,
          apiClientResult.Errors[0].Message);
      }

      // Disposed when the method returns, whichever branch it leaves by.
      using var client = apiClientResult.Value;

      // The GST code list is the probe. An Ok status means the token request and an authorised
      // call both worked with the given settings.
      var response = await client.GetGstCodesAsync(cancellationToken: cancellationToken)
        .ConfigureAwait(false);

      // A response that arrives with a non-Ok status maps to Invalid and carries the API's errors.
      // Error is kept for failures and exceptions.
      return response.Status == ApiResponseListOfGstCodeDataStatus.Ok
        ? new ActionResult(StatusCodes.Ok)
        : new ActionResult(StatusCodes.Invalid, response.Errors);
    }
    catch (OperationCanceledException)
    {
      // Cancellation is rethrown so the caller sees it as cancellation; otherwise the general
      // catch below would turn it into an Error result.
      throw;
    }
    catch (Exception ex)
    {
      context.Logger.LogError(ex, "Check user auth failed");

      return new ActionResult(StatusCodes.Error, ex.Message);
    }
  }

  /// <summary>
  /// An explicit interface implementation, reachable only through IAuthorityClientFactoryProvider.
  /// It returns the factory and not a client, so the caller picks the client type. It repeats the
  /// setup of CreateApiClient but logs failures at Error level instead of Warning.
  /// </summary>
  Result<AuthorityClientFactory> IAuthorityClientFactoryProvider.Create(IContext context, ISettings connectionSettings)
  {
    try
    {
      var options = ReadConnectionSettings(connectionSettings);

      var authenticationHandler = new OAuthAuthenticationHandler(
        context.GetService<IOAuth2AuthenticationHandlerFactory>().Create(options.AuthenticationOptions!));

      // Converted implicitly into a successful Result<AuthorityClientFactory>.
      return new AuthorityClientFactory(context.Logger, options.ApiBaseUrl, authenticationHandler);
    }
    catch (Exception ex)
    {
      context.Logger.LogError(ex, "Create API client failed");
      return Result.Fail(new ExceptionalError(ex));
    }
  }
}
