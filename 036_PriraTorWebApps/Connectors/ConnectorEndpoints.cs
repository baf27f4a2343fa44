/*
 * Exposes the loaded connectors over HTTP: listing, connector and action settings, heartbeat,
 * authorisation checks, an OAuth2 round trip, and one POST route that runs any action operation.
 * Each request looks up the connector in the ConnectorCatalog, rebuilds the setting definitions
 * and applies the request's values. For action routes it then creates a new action instance and
 * dispatches on its interface and the operation name. The OAuth2 flow spans two calls: the
 * authorisation route builds the provider address with a protected state, and the callback
 * unprotects that state to finish the exchange.
 */
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using Microsoft.AspNetCore.DataProtection;
using Microsoft.AspNetCore.Http.Json;
using Microsoft.AspNetCore.WebUtilities;
using Microsoft.Extensions.Options;
using PriraTor.WebApps.Connectors.Authentication.OAuth2;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.StaticValueBrowse;
using PriraTor.WebApps.Connectors.Sdk.Actions.TableQuery;
using PriraTor.WebApps.Connectors.Sdk.Actions.Upload;
using PriraTor.WebApps.Connectors.Sdk.Actions.Validation;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using PriraTor.WebApps.Connectors.Sdk.Authorisation.OAuth2;
using SdkGrantTypes = PriraTor.WebApps.Connectors.Sdk.Authorisation.OAuth2.OAuth2GrantTypes;
using SdkClientAuthenticationMethods = PriraTor.WebApps.Connectors.Sdk.Authorisation.OAuth2.ClientAuthenticationMethods;

namespace PriraTor.WebApps.Connectors;

/// <summary>
/// The connector runtime over HTTP, under api/integrations.
/// </summary>
public static class ConnectorEndpoints
{
    /// <summary>
    /// Maps the {type} route segment, ignoring case, to the SDK interface an action is registered
    /// under; TypeName uses the same table in reverse to name an action.
    /// </summary>
    private static readonly Dictionary<string, Type> ActionTypes = new(StringComparer.OrdinalIgnoreCase)
    {
        ["search"] = typeof(ISearch),
        ["browse"] = typeof(IBrowse),
        ["lookup"] = typeof(ILookup),
        ["upload"] = typeof(IUpload),
        ["validator"] = typeof(IValidator),
        ["tablequery"] = typeof(ITableQuery),
    };

    /// <summary>
    /// Registers the catalog as a singleton, so the assembly scan runs when it is first resolved,
    /// usually on the first connector request.
    /// </summary>
    public static WebApplicationBuilder AddConnectors(this WebApplicationBuilder builder)
    {
        builder.Services.AddSingleton<ConnectorCatalog>();
        // Data protection seals the OAuth2 state between the authorisation and callback requests.
        builder.Services.AddDataProtection();
        // These converters apply to request reading; Answer serializes responses with its own
        // JsonOptions, which has the enum converter but not PlainValueConverter.
        builder.Services.Configure<JsonOptions>(o => o.SerializerOptions.Converters.Add(new CanonicalEnumConverterFactory()));
        builder.Services.Configure<JsonOptions>(o => o.SerializerOptions.Converters.Add(new PlainValueConverter()));
        return builder;
    }

    public static WebApplication MapConnectors(this WebApplication app)
    {
        var api = app.MapGroup("api/integrations");

        // Connectors come ordered by id; each action is listed by route type name, key and display
        // text, which are the values the action routes take.
        api.MapGet("connectors", (ConnectorCatalog catalog) => catalog.All.Select(c => new
        {
            c.Connector.Id,
            Name = c.Connector.DisplayName,
            c.Connector.Description,
            Actions = c.Actions.All.Select(a => new { Type = TypeName(a.ActionType), a.Description.Key, Name = a.Description.DisplayName, a.Description.Description })
        }));

        // The definitions are rebuilt on every call, so they always match what the connector
        // declares now.
        api.MapGet("connectors/{id}/settings", (string id, ConnectorCatalog catalog) =>
            WithConnector(catalog, id, c =>
            {
                var settings = new SettingCollection();
                c.Connector.SettingDefinitions(c.Context, settings);
                return Results.Ok(settings.Definitions);
            }));

        api.MapGet("connectors/{id}/heartbeat", (string id, ConnectorCatalog catalog) =>
            WithConnector(catalog, id, c => Results.Ok(new { Alive = c.Connector.Heartbeat(c.Context) })));

        // The request's connection settings are applied over the connector's own definitions
        // before the check runs.
        api.MapPost("connectors/{id}/check", (string id, ConnectorRequest request, ConnectorCatalog catalog, CancellationToken ct) =>
            WithConnectorAsync(catalog, id, async c => Answer(await c.Connector.CheckUserAuthAsync(c.Context, ConnectionSettings(c, request), request.Authorisation, ct))));

        // Only OAuth2 parameters yield an authorisation address; other interactive types get
        // Required true and a null AuthorisationUri.
        api.MapPost("connectors/{id}/authorisation", (string id, ConnectorRequest request, ConnectorCatalog catalog, IDataProtectionProvider protection) =>
            WithConnector(catalog, id, c =>
            {
                var parameters = new InteractiveAuthorisationParameters();
                // A false return means no interactive step is needed, and only the type is
                // reported.
                if (!c.Connector.InteractiveAuthorisationParameters(c.Context, ConnectionSettings(c, request), parameters))
                {
                    return Results.Ok(new { Required = false, parameters.Type });
                }

                return Results.Ok(new
                {
                    Required = true,
                    parameters.Type,
                    AuthorisationUri = parameters.OAuth2 == null ? null : AuthorisationUri(c.Connector.Id, parameters.OAuth2, protection)
                });
            }));

        // The provider redirects the browser here, so it is a GET with its parameters in the
        // query, or in the fragment for the implicit grant.
        api.MapGet("oAuthCallback", OAuthCallbackAsync);

        // WithAction creates a new action instance just to read its setting definitions.
        api.MapGet("connectors/{id}/actions/{type}/{key}/settings", (string id, string type, string key, ConnectorCatalog catalog) =>
            WithAction(catalog, id, type, key, (c, action) =>
            {
                var settings = new SettingCollection();
                action.SettingDefinitions(c.Context, settings);
                return Task.FromResult(Results.Ok(settings.Definitions));
            }));

        // One route for every operation; the body is either JSON or multipart form data, which is
        // needed to upload a file.
        api.MapPost("connectors/{id}/actions/{type}/{key}/{operation}", async (string id, string type, string key, string operation, HttpRequest http, ConnectorCatalog catalog, IOptions<JsonOptions> json, CancellationToken ct) =>
        {
            // A null request means the body could not be read as a connector request, so nothing
            // reaches the connector.
            var (request, file) = await ReadRequestAsync(http, json.Value.SerializerOptions, ct);
            if (request == null)
            {
                return Results.BadRequest(new { Error = "The request body is not a connector request" });
            }

            // The operation is lowercased so it matches the lowercase case labels in RunAsync.
            return await WithAction(catalog, id, type, key, (c, action) =>
                RunAsync(c, action, operation.ToLowerInvariant(), request, file, json.Value.SerializerOptions, ct));
        }).DisableAntiforgery();

        return app;
    }

    /// <summary>
    /// Runs one operation on a fresh action instance. The cases are tried in order on the pair of
    /// action and operation, so each operation name only matches the interface it belongs to, and
    /// anything else falls through to a 404 that names the action's type.
    /// </summary>
    private static async Task<IResult> RunAsync(LoadedConnector c, IActionProvider action, string operation, ConnectorRequest request, IFormFile file, JsonSerializerOptions json, CancellationToken ct)
    {
        var context = c.Context;
        var connection = ConnectionSettings(c, request);
        var authorisation = request.Authorisation;
        var settings = new SettingCollection();
        // Action settings are built the same way as connection settings: the action's definitions
        // first, then the request's values applied over them.
        action.SettingDefinitions(context, settings);
        settings.WithValues(request.ActionSettings);

        switch (action, operation)
        {
            case (ISearch search, "types"):
                return Answer(await search.GetSearchTypesAsync(context, connection, authorisation, settings, ct));
            case (ISearch search, "search"):
                // A missing query argument becomes an empty SearchQuery rather than null.
                var query = request.Argument<Sdk.Actions.Search.SearchQuery>("query", json) ?? new Sdk.Actions.Search.SearchQuery();
                return Answer(await search.SearchNodesAsync(context, connection, authorisation, settings, query, request.Argument("parentId"), ct));
            case (IBrowse browse, "children"):
                return Answer(await browse.GetChildrenAsync(context, connection, authorisation, settings, request.Argument("nodeId"), ct));
            case (IBrowse browse, "node"):
                return Answer(await browse.GetNodeAsync(context, connection, authorisation, settings, request.Argument("nodeId"), ct));
            case (ILookup lookup, "values"):
                return Answer(await lookup.LookupValuesAsync(context, connection, authorisation, settings, ct));
            case (IValidator validator, "validate"):
                return Answer(await validator.ValidateAsync(context, connection, authorisation, settings, ct));
            case (ITableQuery tableQuery, "query"):
                return Answer(await tableQuery.ExecuteQueryAsync(context, connection, authorisation, settings, ct));
            case (IUpload upload, "fields"):
            {
                // An empty-named root definition is filled by the action, and its description is
                // added to the result.
                var definition = new FieldSetDefinition("");
                var result = await upload.GetBuiltinUploadFieldsAsync(context, definition, ct);
                return Answer(result, new { Definition = definition.Describe() });
            }
            case (IUpload upload, "customfields"):
            {
                // The built-in fields are collected again, so the current field set can be located
                // in them; if it cannot be located, custom fields hang off the root.
                var definition = new FieldSetDefinition("");
                await upload.GetBuiltinUploadFieldsAsync(context, definition, ct);
                var current = CurrentFieldSet(request);
                // Locate picks the definition of the field set named by the request's path, for
                // example the nested set reached by ["lines"].
                var customFields = (definition.Locate(current) ?? definition).NewCustomFields();
                var result = await upload.GetCustomUploadFieldsAsync(context, connection, authorisation, settings, current, customFields, ct);
                return Answer(result, new { CustomFields = customFields.Describe() });
            }
            case (IUpload upload, "fieldvalues"):
            {
                var field = new TargetField { Name = request.Argument("field") };
                // The upload action must also implement IStaticValueBrowseProviderCreator; the
                // cast throws when it does not. A null provider means the field has no value list.
                var provider = ((IStaticValueBrowseProviderCreator)upload).CreateBrowseProviderForField(context, connection, authorisation, settings, field, CurrentFieldSet(request));
                if (provider == null)
                {
                    return Results.NotFound(new { Error = $"The field '{field.Name}' has no value browser" });
                }

                // Without a page argument the first page is returned; with one, the page after it.
                var page = request.Argument<PageDescriptor>("page", json);
                return Answer(page == null ? await provider.GetFirstPageAsync(ct) : await provider.GetNextPageAsync(page, ct));
            }
            case (IUpload upload, "upload"):
            {
                if (file == null)
                {
                    return Results.BadRequest(new { Error = "An upload takes its file as multipart form data, in the part named 'file'" });
                }

                // The stream stays open until UploadDocumentAsync has finished and is disposed
                // when the case ends.
                await using var stream = file.OpenReadStream();
                var fileInfo = new UploadFileInfo { Name = file.FileName, Stream = stream, Length = file.Length };
                // The action adds the references of what it created here, and they are returned
                // beside the result.
                var references = new DocumentReferenceCollection();
                var fieldSet = FieldSet.Read(request.ArgumentElement("fieldSet"));
                var result = await upload.UploadDocumentAsync(context, connection, authorisation, settings, fieldSet, fileInfo, references, ct);
                return Answer(result, new { DocumentReferences = references });
            }
            default:
                return Results.NotFound(new { Error = $"A {TypeName(action.GetType())} action has no operation '{operation}'" });
        }
    }

    /// <summary>
    /// The field set being edited: the one at arguments.path inside arguments.fieldSet.
    /// </summary>
    private static IFieldSet CurrentFieldSet(ConnectorRequest request)
    {
        // arguments.path is a JSON array of field set names; any other kind counts as an empty
        // path.
        var path = request.ArgumentElement("path");
        var names = path.ValueKind == JsonValueKind.Array ? path.EnumerateArray().Select(p => p.GetString()) : Enumerable.Empty<string>();
        return FieldSet.Read(request.ArgumentElement("fieldSet")).Find(names);
    }

    /// <summary>
    /// The implicit grant gives its token in the fragment, which a browser never sends: this page
    /// requests the same address again with the fragment as its query.
    /// </summary>
    private const string FragmentPage = "<!DOCTYPE html><script>if (location.hash) location.replace(location.pathname + '?' + location.hash.substring(1));</script>";

    /// <summary>
    /// Finishes an OAuth2 authorisation in the browser. With no query it serves FragmentPage, which
    /// reloads the address with the fragment as the query. Then it checks the state, reports any
    /// provider error, accepts an implicit-grant token, or redeems a code. The result is returned
    /// as JSON.
    /// </summary>
    private static async Task<IResult> OAuthCallbackAsync(HttpRequest http, ConnectorCatalog catalog, IDataProtectionProvider protection, ILoggerFactory loggers, CancellationToken ct)
    {
        var query = http.Query;
        // A query of zero entries is the first visit after an implicit grant, whose data is still
        // in the fragment.
        if (query.Count == 0)
        {
            return Results.Content(FragmentPage, "text/html");
        }

        PendingAuthorisation pending;
        try
        {
            // Unprotecting fails for a state that was altered, expired or issued under another
            // purpose; that failure and unreadable JSON are both answered with 400.
            pending = JsonSerializer.Deserialize<PendingAuthorisation>(Protector(protection).Unprotect(query["state"].ToString()));
        }
        catch (Exception ex) when (ex is CryptographicException or JsonException or ArgumentException)
        {
            return Results.BadRequest(new { Error = "The state is not one this program issued" });
        }

        // The state is checked first, so provider errors are only passed on for authorisations
        // this program started.
        if (!string.IsNullOrEmpty(query["error"]))
        {
            return Results.BadRequest(new { Error = query["error"].ToString(), Description = query["error_description"].ToString() });
        }

        if (!string.IsNullOrEmpty(query["access_token"]))
        {
            // The implicit grant: the token itself comes back.
            return Results.Ok(new ClientAuthorisation
            {
                Type = InteractiveAuthorisationTypes.OAuth2,
                OAuth = new OAuth2ClientAuthorisation
                {
                    AccessToken = query["access_token"], TokenType = query["token_type"],
                    ExpiresAt = long.TryParse(query["expires_in"], out var seconds) ? DateTimeOffset.UtcNow.AddSeconds(seconds) : null
                }
            });
        }

        // For the implicit grant, an expires_in of 3600 sets ExpiresAt one hour from now, and a
        // missing or unparsable value leaves it null; past that case a code is required.
        if (string.IsNullOrEmpty(query["code"]))
        {
            return Results.BadRequest(new { Error = "The callback has neither a code nor a token" });
        }

        // The token request is built from the parameters that were sealed into the state, not from
        // anything else in the query.
        var p = pending.Parameters;
        var options = new OAuth2AuthenticationOptions
        {
            GrantType = Authentication.OAuth2.OAuth2GrantTypes.AuthorizationCode,
            TokenEndpointUri = p.TokenEndpointUri,
            ClientId = p.ClientId,
            ClientSecret = p.ClientSecret,
            ClientAuthenticationMethod = p.ClientAuthenticationMethod == SdkClientAuthenticationMethods.Header
                ? Authentication.OAuth2.ClientAuthenticationMethods.Header
                : Authentication.OAuth2.ClientAuthenticationMethods.RequestBody,
            TokenEndpointAdditionalParameters = new Dictionary<string, string>(p.TokenEndpointAdditionalParameters ?? new Dictionary<string, string>()),
            IgnoreSslCertificateErrors = p.IgnoreSslCertificateErrors
        };
        // For PKCE the verifier kept in the state proves that the code is redeemed by whoever
        // requested it.
        if (pending.CodeVerifier != null)
        {
            options.TokenEndpointAdditionalParameters["code_verifier"] = pending.CodeVerifier;
        }

        // The redirect URI sent here must match the one used at authorisation;
        // AccessTokenRequestRedirectUri overrides it when set.
        var token = await new OAuth2TokenClient(loggers.CreateLogger<OAuth2TokenClient>())
            .RedeemCodeAsync(options, query["code"], p.AccessTokenRequestRedirectUri ?? p.RedirectUri, ct);
        if (token.IsError)
        {
            return Results.BadRequest(new { Error = token.ErrorCode, Description = token.ErrorDescription });
        }

        return Results.Ok(new ClientAuthorisation
        {
            Type = InteractiveAuthorisationTypes.OAuth2,
            OAuth = new OAuth2ClientAuthorisation
            {
                AccessToken = token.AccessToken, RefreshToken = token.RefreshToken, TokenType = token.TokenType,
                ExpiresAt = token.ExpiresAt, AdditionalProperties = token.AdditionalProperties
            }
        });
    }

    /// <summary>
    /// Where to send the user. The state carries, protected, what the callback needs to finish.
    /// </summary>
    private static string AuthorisationUri(string connectorId, OAuth2AuthorisationParameters p, IDataProtectionProvider protection)
    {
        // Only the PKCE grant gets a verifier: 32 random bytes, which base64url-encode to 43
        // characters.
        string codeVerifier = p.GrantType == SdkGrantTypes.AuthorizationCodePkce ? WebEncoders.Base64UrlEncode(RandomNumberGenerator.GetBytes(32)) : null;
        // The verifier goes into the protected state rather than the address, so only its hash is
        // sent to the provider.
        var state = Protector(protection).Protect(JsonSerializer.Serialize(new PendingAuthorisation(connectorId, p, codeVerifier)));

        var query = new Dictionary<string, string>
        {
            ["response_type"] = p.GrantType == SdkGrantTypes.Implicit ? "token" : "code",
            ["client_id"] = p.ClientId,
            ["redirect_uri"] = p.RedirectUri?.AbsoluteUri,
            ["scope"] = p.Scope == null ? null : string.Join(' ', p.Scope),
            ["state"] = state,
        };
        // The challenge is the base64url SHA-256 of the verifier's ASCII bytes, as the S256 method
        // defines.
        if (codeVerifier != null)
        {
            query["code_challenge"] = WebEncoders.Base64UrlEncode(SHA256.HashData(Encoding.ASCII.GetBytes(codeVerifier)));
            query["code_challenge_method"] = "S256";
        }

        // Extra parameters are applied last, so one with a standard name replaces that standard
        // value.
        foreach (var (name, value) in p.AuthorizationEndpointAdditionalParameters ?? new Dictionary<string, string>())
        {
            query[name] = value;
        }

        // Entries with a null value, such as a missing scope or redirect URI, are left out of the
        // query string.
        return QueryHelpers.AddQueryString(p.AuthorizationEndpointUri.AbsoluteUri, query.Where(q => q.Value != null));
    }

    /// <summary>
    /// Serialized to JSON and protected to form the state; it holds everything the callback needs,
    /// including the client credentials.
    /// </summary>
    private sealed record PendingAuthorisation(string ConnectorId, OAuth2AuthorisationParameters Parameters, string CodeVerifier);

    /// <summary>
    /// Protect and Unprotect must use this same purpose string, or the state cannot be read back.
    /// </summary>
    private static IDataProtector Protector(IDataProtectionProvider protection) => protection.CreateProtector("api/integrations/oAuthCallback");

    /// <summary>
    /// Returns the request and an optional file, or two nulls when the JSON is malformed.
    /// </summary>
    private static async Task<(ConnectorRequest, IFormFile)> ReadRequestAsync(HttpRequest http, JsonSerializerOptions json, CancellationToken ct)
    {
        try
        {
            // In a form post the JSON travels as text in the request part and the file in the file
            // part; a missing request part gives an empty request.
            if (http.HasFormContentType)
            {
                var form = await http.ReadFormAsync(ct);
                var text = form["request"].ToString();
                return (string.IsNullOrEmpty(text) ? new ConnectorRequest() : JsonSerializer.Deserialize<ConnectorRequest>(text, json), form.Files["file"]);
            }

            // A plain JSON body carries no file.
            return (await http.ReadFromJsonAsync<ConnectorRequest>(json, ct), null);
        }
        catch (JsonException)
        {
            return (null, null);
        }
    }

    /// <summary>
    /// Definitions come from the connector, and the values supplied by the caller are applied over
    /// them.
    /// </summary>
    private static SettingCollection ConnectionSettings(LoadedConnector c, ConnectorRequest request)
    {
        var settings = new SettingCollection();
        c.Connector.SettingDefinitions(c.Context, settings);
        return settings.WithValues(request.ConnectionSettings);
    }

    /// <summary>
    /// Serializes an action result, optionally with extra top-level properties merged into it.
    /// </summary>
    private static IResult Answer(ActionResult result, object extra = null)
    {
        if (extra == null)
        {
            // Casting to object makes the serializer use the runtime type, so properties of
            // derived result types are kept.
            return Results.Json((object)result, JsonOptions);
        }

        // Serialized by its runtime type, for the same reason, into an object node that the extra
        // properties can be added to.
        var answer = JsonSerializer.SerializeToNode(result, result.GetType(), JsonOptions)!.AsObject();
        // ToList takes a snapshot of the properties before any of them are moved, and an extra
        // property replaces a result property with the same name.
        foreach (var (name, value) in JsonSerializer.SerializeToNode(extra, JsonOptions)!.AsObject().ToList())
        {
            // A JSON node cannot have two parents; assigning one still owned by the extra object
            // throws, so a copy is stored.
            answer[name] = value?.DeepClone();
        }

        return Results.Json(answer);
    }

    /// <summary>
    /// Web defaults mean camelCase names and case-insensitive reading, with enums in their
    /// canonical form.
    /// </summary>
    private static readonly JsonSerializerOptions JsonOptions = new(JsonSerializerDefaults.Web) { Converters = { new CanonicalEnumConverterFactory() } };

    /// <summary>
    /// The first ActionTypes entry whose interface the type implements names it, for example
    /// "search"; otherwise the CLR type name is used.
    /// </summary>
    private static string TypeName(Type type) => ActionTypes.FirstOrDefault(t => t.Value.IsAssignableFrom(type)).Key ?? type.Name;

    /// <summary>
    /// An unknown id is answered with 404 before any connector code runs.
    /// </summary>
    private static IResult WithConnector(ConnectorCatalog catalog, string id, Func<LoadedConnector, IResult> run)
        => catalog.Find(id) is { } c ? run(c) : Results.NotFound(new { Error = $"No connector '{id}'" });

    private static async Task<IResult> WithConnectorAsync(ConnectorCatalog catalog, string id, Func<LoadedConnector, Task<IResult>> run)
        => catalog.Find(id) is { } c ? await run(c) : Results.NotFound(new { Error = $"No connector '{id}'" });

    /// <summary>
    /// Resolves both connector and action before running; an unknown connector, route type or key
    /// each give 404.
    /// </summary>
    private static async Task<IResult> WithAction(ConnectorCatalog catalog, string id, string type, string key, Func<LoadedConnector, IActionProvider, Task<IResult>> run)
    {
        if (catalog.Find(id) is not { } c)
        {
            return Results.NotFound(new { Error = $"No connector '{id}'" });
        }

        // The route type decides the interface, and the key is matched within that interface only.
        if (!ActionTypes.TryGetValue(type, out var actionType) || c.Actions.Find(actionType, key) is not { } registered)
        {
            return Results.NotFound(new { Error = $"Connector '{id}' has no {type} action '{key}'" });
        }

        // Create makes a new action instance for this request.
        return await run(c, registered.Create());
    }
}
