/*
 * Plugs a content server REST connector into the connector SDK: it declares the connection
 * settings, registers the lookup, browse, search and upload actions, and turns saved settings into
 * authenticated API clients. Client creation runs ReadConnectionOptions to validate the server
 * address and pick an authentication method, then CreateAuthenticationHandler to build a ticket
 * handler for that method, then an ApiClientFactory call for either the base client or the
 * records-management client. Failures along that path come back as an Exception-status
 * ActionResult with a null client rather than as thrown exceptions. CheckUserAuthAsync reuses the
 * same path and tests the settings by fetching the current user.
 */
using PriraTor.Connectors.AlraVia.ContentServer.Rest.Actions;
using PriraTor.Connectors.AlraVia.ContentServer.Rest.Extensions;
using PriraTor.Connectors.AlraVia.ContentServer.Rest.Library;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using PriraTor.WebApps.Connectors.Sdk.Extensions;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using AlraVia.ContentServer.Rest.Api.Clients;
using AlraVia.ContentServer.Rest.Api.Otds;

namespace PriraTor.Connectors.AlraVia.ContentServer.Rest;

public class Connector : IConnector
{
    /// <summary>
    /// Setting keys: the same string names a setting in SettingDefinitions and looks up its stored
    /// value in every read below, so both uses change together if one is edited.
    /// </summary>
    private const string ServerAddress = "ServerAddress";
    private const string AuthenticationMethod = "AuthenticationMethod";
    private const string OtdsServerAddress = "OtdsServerAddress";
    private const string Username = "Username";
    private const string Password = "Password";
    private const string Domain = "Domain";
    private const string UseRecordsManagement = "UseRecordsManagement";
    private const string UseSecurityClearance = "UseSecurityClearance";

    /// <summary>
    /// These strings are both the choices offered in the Authentication Method list and the exact
    /// values AuthenticationTypeFromName matches, so editing one changes what stored settings
    /// resolve to; an unmatched value makes client creation fail with NotSupportedException, which
    /// is returned as an Exception result.
    /// </summary>
    private const string CredentialsAuthentication = "Credentials";
    private const string AlraViaDirectoryServicesAuthentication = "AlraVia Directory Services";

    private readonly string[] _authenticationMethods =
    {
        CredentialsAuthentication,
        AlraViaDirectoryServicesAuthentication
    };

    public string Id => "AlraVia.ContentServer.Rest";
    public string DisplayName => "AlraVia Content Server REST";
    public string Description => "Connector for AlraVia Content Server using REST API";

    /// <summary>
    /// Each action is registered with a factory that builds a new action instance and hands it this
    /// connector; the module requirements in the descriptions are only text here, and the module
    /// flags themselves are read in CreateApiSettings.
    /// </summary>
    public void RegisterActions(IContext context, IConnectorActions actions)
    {
        actions.RegisterType<ILookup, LookupCategoryAttributeValues>(() => new LookupCategoryAttributeValues(this),
            new ActionDescription("LookupCategoryAttributeValues", "Select a Category Attribute Value",
                "Select an item from a Category Attribute's values list."));
        actions.RegisterType<ILookup, LookupSecurityLevels>(() => new LookupSecurityLevels(this),
            new ActionDescription("LookupSecurityLevels", "Select a Security Level",
                "Select a Security Level (requires Security Clearance module)."));
        actions.RegisterType<ILookup, LookupSupplementalMarkings>(() => new LookupSupplementalMarkings(this),
            new ActionDescription("LookupSupplementalMarkings", "Select a Supplemental Marking",
                "Select a Supplemental Marking (requires Security Clearance module)."));

        actions.RegisterType<IBrowse, BrowseClassifications>(() => new BrowseClassifications(this),
            new ActionDescription("BrowseClassifications", "Browse for Classification",
                "Browse for a Classification (requires Records Management module)."));
        actions.RegisterType<IBrowse, BrowseDocumentsAndFolders>(() => new BrowseDocumentsAndFolders(this),
            new ActionDescription("BrowseDocumentsAndFolders", "Browse for a Document or Folder",
                "Browse for a Document or Folder."));

        actions.RegisterType<ISearch, SearchUsersAndGroups>(() => new SearchUsersAndGroups(this),
            new ActionDescription("SearchUsersAndGroups", "Search for User or Group", "Search for a user or group."));

        actions.RegisterType<IUpload, UploadDocument>(() => new UploadDocument(this),
            new ActionDescription("UploadDocument", "Upload Document", "Upload a new document or revision."));
    }

    /// <summary>
    /// Every setting is added first and the visibility rules are attached afterwards through the
    /// indexer, which looks settings up by key, so the rules need the settings to exist already.
    /// OTDS URL shows only for directory-services authentication and Domain only for credentials;
    /// user name and password stay visible for both because both handlers send them.
    /// </summary>
    public bool SettingDefinitions(IContext context, ISettings settingDefinitions)
    {
        settingDefinitions.AddTextSetting(ServerAddress, "Server Address",
            "The base address of the AlraVia Content Server's REST API (e.g. \"http://otcs.local/OTCS/cs.exe\").");

        settingDefinitions.AddListSetting(AuthenticationMethod, "Authentication Method",
            "Authenticate requests using this method.", CredentialsAuthentication, _authenticationMethods);
        settingDefinitions.AddTextSetting(OtdsServerAddress, "OTDS URL",
            "The base address of the AlraVia Directory Services server (e.g. \"http://otds.local:8080/\").");
        settingDefinitions.AddTextSetting(Username, "User Name",
            "Specify the logon name to be used for connecting to the server, or leave blank to prompt for logon credentials.");
        settingDefinitions.AddPasswordSetting(Password, nameof(Password),
            "Specify the logon password to be used for connecting to the server.");
        settingDefinitions.AddTextSetting(Domain, nameof(Domain),
            "Specify the domain to be used for connecting to the server.");

        // Both module flags are checked by default and store the strings true and false, which
        // CreateApiSettings reads back as booleans.
        settingDefinitions.AddCheckBoxSetting(UseRecordsManagement, "Records Management",
            "Enable Records Management module support.", "true", "false", isChecked: true);
        settingDefinitions.AddCheckBoxSetting(UseSecurityClearance, "Security Clearance",
            "Enable Security Clearance module support.", "true", "false", isChecked: true);

        settingDefinitions[OtdsServerAddress].VisibilityRule = SettingVisibilityRule.VisibleWhen(AuthenticationMethod,
            SettingComparisonOperator.Equal, AlraViaDirectoryServicesAuthentication);
        settingDefinitions[Domain].VisibilityRule = SettingVisibilityRule.VisibleWhen(AuthenticationMethod,
            SettingComparisonOperator.Equal, CredentialsAuthentication);

        return true;
    }

    public ApiSettings CreateApiSettings(ISettings connectionSettings)
    {
        // Passes true to ValueAsBoolean for both flags, the same value as the checked defaults
        // declared in SettingDefinitions.
        var settings = new ApiSettings
        {
            UseRecordsManagement = connectionSettings[UseRecordsManagement].ValueAsBoolean(true),
            UseSecurityClearance = connectionSettings[UseSecurityClearance].ValueAsBoolean(true)
        };

        return settings;
    }

    /// <summary>
    /// Validates the settings, builds an authentication handler and returns a base content-server
    /// client; a new factory and handler are made on every call and nothing is cached. Any
    /// exception, including NotSupportedException from an unrecognised authentication method, is
    /// logged and returned as an Exception status with its message and a null client, so callers
    /// must check Result.Status before using Client.
    /// </summary>
    public (ActionResult Result, IContentServerClient Client) CreateContentServerClient(ILogger logger,
                                                                                        ISettings connectionSettings)
    {
        try
        {
            (var result, var connectionOptions) = ReadConnectionOptions(logger, connectionSettings);
            // A validation failure already carries a logged message, so it is passed on unchanged.
            if (result.Status != StatusCodes.Success)
                return (result, null);

            var clientFactory = new ApiClientFactory(logger);
            var authenticationHandler = CreateAuthenticationHandler(clientFactory, connectionOptions);
            var apiClient = clientFactory.CreateBaseApiClient(connectionOptions.ServerAddress, authenticationHandler);
            return (new ActionResult(StatusCodes.Success), apiClient);
        }
        catch (Exception exception)
        {
            logger.LogWarning(exception, exception.ToString());
            return (new ActionResult(StatusCodes.Exception, exception.Message), null);
        }
    }

    /// <summary>
    /// Same sequence as CreateContentServerClient except the last factory call, which builds the
    /// ECM client exposed through IRecordsManagementClient; keep the two methods in step when
    /// changing either.
    /// </summary>
    public (ActionResult Result, IRecordsManagementClient Client) CreateRecordsManagementClient(ILogger logger,
                                                                                                ISettings
                                                                                                    connectionSettings)
    {
        try
        {
            (var result, var connectionOptions) = ReadConnectionOptions(logger, connectionSettings);
            if (result.Status != StatusCodes.Success)
                return (result, null);

            var clientFactory = new ApiClientFactory(logger);
            var authenticationHandler = CreateAuthenticationHandler(clientFactory, connectionOptions);
            var apiClient = clientFactory.CreateEcmApiClient(connectionOptions.ServerAddress, authenticationHandler);
            return (new ActionResult(StatusCodes.Success), apiClient);
        }
        catch (Exception exception)
        {
            logger.LogWarning(exception, exception.ToString());
            return (new ActionResult(StatusCodes.Exception, exception.Message), null);
        }
    }

    /// <summary>
    /// A bad address yields a failure result rather than an exception, but
    /// AuthenticationTypeFromName can still throw, which both calling methods catch.
    /// </summary>
    private static (ActionResult Result, ConnectionOptions ConnectionOptions) ReadConnectionOptions(
        ILogger logger,
        ISettings connectionSettings)
    {
        var serverAddressValue = connectionSettings[ServerAddress].Value;
        // A null setting becomes an empty string so TryCreate returns false instead of throwing; a
        // value without a scheme also fails because UriKind.Absolute is required.
        if (!Uri.TryCreate(serverAddressValue ?? string.Empty, UriKind.Absolute, out var serverAddress))
        {
            logger.LogWarning($"A valid Server Address is required. Value='{serverAddressValue}'");
            return (new ActionResult(StatusCodes.Exception,
                       $"A valid Server Address is required. Value='{serverAddressValue}'"),
                   null);
        }

        var userName = connectionSettings[Username].Value;
        var password = connectionSettings[Password].Value;
        var domain = connectionSettings[Domain].Value;
        var authenticationMethod = AuthenticationTypeFromName(connectionSettings[AuthenticationMethod].Value);

        // The OTDS address stays null for credentials authentication and is validated only for
        // directory services, which is what lets the directory-services branch of
        // CreateAuthenticationHandler read AbsoluteUri without a null check.
        Uri otdsServerAddress = null;
        if (authenticationMethod == AuthenticationMethods.AlraViaDirectoryServices)
        {
            var otdsServerAddressValue = connectionSettings[OtdsServerAddress].Value;
            if (!Uri.TryCreate(otdsServerAddressValue ?? "", UriKind.Absolute, out otdsServerAddress))
            {
                logger.LogWarning($"A valid OTDS Server URL is required. Value='{otdsServerAddressValue}'");
                return (new ActionResult(StatusCodes.Exception,
                           $"A valid OTDS Server URL is required. Value='{otdsServerAddressValue}'"),
                       null);
            }
        }

        // User name, password and domain are copied exactly as read, possibly null or empty, with
        // no checks here.
        var connectionOptions = new ConnectionOptions
        {
            ServerAddress = serverAddress,
            AuthenticationMethod = authenticationMethod,
            OtdsServerAddress = otdsServerAddress,
            Domain = domain,
            UserName = userName,
            Password = password
        };

        return (new ActionResult(StatusCodes.Success), connectionOptions);
    }

    /// <summary>
    /// Maps the chosen method to a ticket handler wrapping an authentication client from the same
    /// factory that later builds the API client. For credentials the content server's own address
    /// is the authentication endpoint and Domain is sent; for directory services Domain is not sent
    /// and the OTDS address gets a fixed REST path appended.
    /// </summary>
    private IAuthenticationHandler CreateAuthenticationHandler(ApiClientFactory factory, ConnectionOptions options)
    {
        switch (options.AuthenticationMethod)
        {
            case AuthenticationMethods.Credentials:
                return new OtcsTicketAuthenticationHandler(factory.CreateCredentialsAuthenticationClient(
                    new CredentialAuthenticationOptions
                    {
                        BaseAddress = options.ServerAddress,
                        Domain = options.Domain,
                        UserName = options.UserName,
                        Password = options.Password
                    }));

            case AuthenticationMethods.AlraViaDirectoryServices:
                return new OtdsTicketAuthenticationHandler(factory.CreateOtdsAuthenticationClient(
                    new OtdsAuthenticationOptions
                    {
                        BaseAddress = new Uri(options.OtdsServerAddress.AbsoluteUri.TrimEnd('/') + "/otdsws/rest/"),
                        UserName = options.UserName,
                        Password = options.Password
                    }));

            default:
                throw new NotSupportedException($"Authentication method {options.AuthenticationMethod} is not supported");
        }
    }

    /// <summary>
    /// Matching is exact and case-sensitive; null or any other text falls to the discard arm and
    /// throws.
    /// </summary>
    private static AuthenticationMethods AuthenticationTypeFromName(string inputValue)
    {
        return inputValue switch
        {
            CredentialsAuthentication                => AuthenticationMethods.Credentials,
            AlraViaDirectoryServicesAuthentication  => AuthenticationMethods.AlraViaDirectoryServices,
            _                                        => throw new NotSupportedException($"Authentication method {inputValue} not supported.")
        };
    }

    /// <summary>
    /// These lifecycle hooks have no state to check, set up or release, so they just report
    /// success.
    /// </summary>
    public bool Heartbeat(IContext context)
    {
        return true;
    }

    public bool Load(IContext context, IServiceCollection services)
    {
        return true;
    }

    public bool Unload(IContext context)
    {
        return true;
    }

    public bool InteractiveAuthorisationParameters(IContext context,
                                                   ISettings connectionSettings,
                                                   InteractiveAuthorisationParameters authorisationParameters)
    {
        // None offers no interactive logon flow; credentials come only from the connection
        // settings.
        authorisationParameters.Type = InteractiveAuthorisationTypes.None;
        return true;
    }

    /// <summary>
    /// Tests the settings by creating a client and asking the server for the current user, so a
    /// wrong address or password surfaces as a non-success result instead of failing later inside
    /// an action.
    /// </summary>
    public async Task<ActionResult> CheckUserAuthAsync(IContext context,
                                                        ISettings connectionSettings,
                                                        ClientAuthorisation clientAuthorisation,
                                                        CancellationToken cancellationToken)
    {
        try
        {
            (var result, var client) = CreateContentServerClient(context.Logger, connectionSettings);
            if (result.Status != StatusCodes.Success)
                return result;

            var checkResult = await client.GetCurrentUserInfoAsync(cancellation_token: cancellationToken)
                                          .ConfigureAwait(false);

            return checkResult.ToActionResult();
        }
        catch (OperationCanceledException)
        {
            // Cancellation is rethrown so the caller sees it as cancellation rather than as a
            // failed check converted by the general handler below.
            throw;
        }
        catch (Exception exception)
        {
            context.Logger.LogWarning(exception, "Check user auth failed. Ex={Exception}", exception);
            return new ActionResult(StatusCodes.Exception, exception.Message);
        }
    }
}
