/*
 * Builds ServiceStack JSON clients for the content manager, choosing how to authenticate from the
 * runtime type of the authentication options, and wraps each client in a TrimClient. A static
 * constructor configures ServiceStack's process-wide JsConfig once, before the first instance is
 * used, so every client serialises property wrappers and dictionary models the same way. Create
 * dispatches to one of three builders, each of which gets its HttpClient from CreateJsonClient,
 * and then sets the base address and optional impersonation.
 */
using System.Diagnostics;
using System.Net;
using System.Net.Http.Headers;
using PriraTor.Connectors.AlraVia.ContentManager.Authentication;
using PriraTor.WebApps.Connectors.Http;
using PriraTor.WebApps.Connectors.Http.MessageHandlers;
using IXVEVO.GARROLOR.ServiceModel;
using Microsoft.Extensions.Logging;
using ServiceStack;
using ServiceStack.Text;

namespace PriraTor.Connectors.AlraVia.ContentManager.Library;

internal sealed class TrimClientFactory
{
    private readonly ILogger _logger;

    /// <summary>
    /// JsConfig settings are global, so they affect every ServiceStack serialisation in the
    /// process, not just these clients.
    /// </summary>
    static TrimClientFactory()
    {
        // Keeps type information in the output; the TypeWriter set below makes that type hint the
        // namespace, a dot, then the type name.
        JsConfig.ExcludeTypeInfo = false;
        JsConfig.DateHandler = DateHandler.ISO8601;
        // Property wrappers are written as their bare inner value rather than as objects.
        JsConfig<TrimStringProperty>.SerializeFn = obj => obj.Value;
        JsConfig<TrimProperty<bool>>.RawSerializeFn = obj => JsonSerializer.SerializeToString(obj.Value!.Value);
        JsConfig<bool?>.RawSerializeFn = obj => JsonSerializer.SerializeToString(obj!.Value);
        // An int property with no value is written as 0.
        JsConfig<TrimProperty<int>>.RawSerializeFn = obj => JsonSerializer.SerializeToString(obj.Value ?? 0);
        JsConfig<TrimProperty<long>>.RawSerializeFn = obj => JsonSerializer.SerializeToString(obj.Value!.Value);
        JsConfig<TrimProperty<decimal>>.RawSerializeFn = obj => JsonSerializer.SerializeToString(obj.Value!.Value);
        JsConfig<TrimProperty<DateTime>>.RawSerializeFn = obj => JsonSerializer.SerializeToString(obj.Value!.Value);
        JsConfig.TypeWriter = tt => tt.Namespace + "." + tt.Name;

        // Runs here so the deserialisers are in place before any client created by this factory
        // parses a response.
        RegisterDeserialisers();
    }

    /// <summary>
    /// Each dictionary model type is read through TrimModelSerialiser.ToDictionary with its own
    /// value type; a model type not listed here is read by ServiceStack's default deserialisation.
    /// </summary>
    private static void RegisterDeserialisers()
    {
        JsConfig<BaseObjectTypeStringDictionary>.RawDeserializeFn = val => TrimModelSerialiser.ToDictionary<BaseObjectTypeStringDictionary, string>(val);
        JsConfig<XdmsSystemsDictionary>.RawDeserializeFn = val => TrimModelSerialiser.ToDictionary<XdmsSystemsDictionary, bool>(val);
        JsConfig<XdmsSystemDateTimeDictionary>.RawDeserializeFn = val => TrimModelSerialiser.ToDictionary<XdmsSystemDateTimeDictionary, TrimDateTime>(val);
        JsConfig<TrayTypeStringDictionary>.RawDeserializeFn = val => TrimModelSerialiser.ToDictionary<TrayTypeStringDictionary, string>(val);
        JsConfig<SearchDefaultsDictionary>.RawDeserializeFn = val => TrimModelSerialiser.ToDictionary<SearchDefaultsDictionary, UserSearchDefaults>(val);
        JsConfig<DisposalTypesDictionary>.RawDeserializeFn = val => TrimModelSerialiser.ToDictionary<DisposalTypesDictionary, BooleanWithReason>(val);
        JsConfig<PermissionsDictionary>.RawDeserializeFn = val => TrimModelSerialiser.ToDictionary<PermissionsDictionary, bool>(val);
        JsConfig<DisposalIssuesDictionary>.RawDeserializeFn = val => TrimModelSerialiser.ToDictionary<DisposalIssuesDictionary, bool>(val);
        // FieldDictionary values are ITrimProperty, which ToDictionary resolves per entry to a
        // concrete TrimProperty type through reflection.
        JsConfig<FieldDictionary>.RawDeserializeFn = val => TrimModelSerialiser.ToDictionary<FieldDictionary, ITrimProperty>(val);
        JsConfig<EnumItemDetailDictionary>.RawDeserializeFn = val => TrimModelSerialiser.ToDictionary<EnumItemDetailDictionary, EnumItemList>(val);
        JsConfig<AllEnumByKeyDictionary>.RawDeserializeFn = val => TrimModelSerialiser.ToDictionary<AllEnumByKeyDictionary, AllEnumerations>(val);
        JsConfig<BaseObjectTypeByKeyDictionary>.RawDeserializeFn = val => TrimModelSerialiser.ToDictionary<BaseObjectTypeByKeyDictionary, BaseObjectTypes>(val);
        JsConfig<FunctionProfilesDictionary>.RawDeserializeFn = val => TrimModelSerialiser.ToDictionary<FunctionProfilesDictionary, TrimAccessControlFunction>(val);
        JsConfig<MessagesDictionary>.RawDeserializeFn = val => TrimModelSerialiser.ToDictionary<MessagesDictionary, string>(val);
        JsConfig<MainObjectLinkDictionary>.RawDeserializeFn = val => TrimModelSerialiser.ToDictionary<MainObjectLinkDictionary, string>(val);
        JsConfig<PropertiesDictionary>.RawDeserializeFn = val => TrimModelSerialiser.ToDictionary<PropertiesDictionary, PropertyOrFieldDefList>(val);
        JsConfig<ClausesDictionary>.RawDeserializeFn = val => TrimModelSerialiser.ToDictionary<ClausesDictionary, SearchClauseOrFieldDefList>(val);
        JsConfig<UserOptionPropertiesDictionary>.RawDeserializeFn = val => TrimModelSerialiser.ToDictionary<UserOptionPropertiesDictionary, UserOptionPropertyDefList>(val);
    }

    public TrimClientFactory(ILogger logger)
    {
        _logger = logger;
    }

    /// <summary>
    /// The authentication handler factory is used only for OIDC options; any options type other
    /// than the three handled throws UnreachableException.
    /// </summary>
    public TrimClient Create(TrimClientOptions options, OidcAuthenticationHandlerFactory authenticationHandlerFactory)
    {
        var jsonHttpClient = options.AuthenticationOptions switch
        {
            BasicAuthenticationOptions basicAuthentication => CreateWithBasicAuth(basicAuthentication),
            WindowsAuthenticationOptions windowsAuthentication => CreateWithWindowsAuth(windowsAuthentication),
            OidcAuthenticationOptions oidcAuthentication => CreateWithOidcAuth(oidcAuthentication, authenticationHandlerFactory),
            _ => throw new UnreachableException($"Authentication options type '{options.AuthenticationOptions.GetType().Name}' is not supported"),
        };

        jsonHttpClient.SetBaseUri(options.BaseUrl);

        // A null or empty ImpersonateUser sets no impersonation; otherwise the name is logged and
        // set on the client.
        if (!string.IsNullOrEmpty(options.ImpersonateUser))
        {
            _logger.LogInformation("Impersonating user '{impersonate_user}'", options.ImpersonateUser);
            jsonHttpClient.SetUserToImpersonate(options.ImpersonateUser);
        }

        return new TrimClient(_logger, jsonHttpClient);
    }

    private JsonHttpClient CreateWithBasicAuth(BasicAuthenticationOptions options)
    {
        var jsonClient = CreateJsonClient();
        // Sends the basic credentials with every request instead of waiting for a 401 challenge.
        jsonClient.AlwaysSendBasicAuthHeader = true;
        jsonClient.UserName = options.Username;
        jsonClient.Password = options.Password;
        return jsonClient;
    }

    private JsonHttpClient CreateWithWindowsAuth(WindowsAuthenticationOptions options)
    {
        // The credentials go to the HttpClientHandler, which then turns off default credentials;
        // no basic header is sent.
        var jsonClient = CreateJsonClient(options.Credentials);
        jsonClient.AlwaysSendBasicAuthHeader = false;
        return jsonClient;
    }

    private JsonHttpClient CreateWithOidcAuth(OidcAuthenticationOptions options, OidcAuthenticationHandlerFactory authenticationHandlerFactory)
    {
        var authenticationHandler = authenticationHandlerFactory.Create(options);
        var jsonClient = CreateJsonClient(authenticationHandler: authenticationHandler);
        jsonClient.AlwaysSendBasicAuthHeader = false;
        return jsonClient;
    }

    private JsonHttpClient CreateJsonClient(ICredentials? credentials = null, AuthenticationHandler? authenticationHandler = null)
    {
        // When no credentials are given (the basic and OIDC cases), UseDefaultCredentials is true.
        // Each client gets its own cookie container, so cookies persist across that client's
        // requests but are not shared between clients. Gzip and deflate responses are
        // decompressed.
        var handler = new HttpClientHandler
        {
            UseCookies = true,
            CookieContainer = new CookieContainer(),
            UseDefaultCredentials = credentials is null,
            Credentials = credentials,
            AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate,
        };

        // If building the chain or the client throws, the inner handler is disposed and the
        // exception rethrown; on success it stays with the chain passed to the HttpClient.
        try
        {
            // Logging is always in the chain; the authentication handler is appended only when one
            // is given, which happens only for OIDC.
            var handlerChain =
                new List<DelegatingHandler>
                {
                    new LoggingMessageHandler(_logger),
                };

            if (authenticationHandler is not null)
            {
                handlerChain.Add(authenticationHandler);
            }

            var handlerWithChain = HttpClientFactory.CreateMessageHandlerChain(handler, handlerChain.ToArray());

            return new JsonHttpClient
            {
                HttpClient = new HttpClient(handlerWithChain),
            };
        }
        catch
        {
            handler.Dispose();
            throw;
        }
    }
}
