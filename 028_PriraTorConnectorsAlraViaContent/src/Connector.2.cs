/*
 * Registers the connector's action providers and builds authenticated content server clients for
 * them. CreateActionProviders hands each provider this connector, and the actions later call
 * CreateContentServerClient with their connection settings. That method validates the endpoint and
 * reads credentials, then picks exactly one authentication scheme in a fixed priority: custom
 * header, basic auth, lightweight single sign-on secret, and finally client credentials. It
 * returns a pair of result and client, and the client is default whenever the result is a failure,
 * so callers must check the status before using it.
 */
using PriraTor.WebApps.Connectors.Common;
using PriraTor.WebApps.Connectors.Sdk;
using AlraVia.ContentServer.Rest.Api;
using AlraVia.ContentServer.Rest.Api.Headers;
using AlraVia.ContentServer.Rest.Api.Models.Errors;
using PriraTor.Connectors.AlraVia.ContentServer.Rest.Actions;
using PriraTor.Connectors.AlraVia.ContentServer.Rest.Helpers;
using PriraTor.Connectors.AlraVia.ContentServer.Rest.Models;
using Microsoft.Extensions.Logging;
using AlraVia.ContentServer.Rest.Api.Clients;
using PriraTor.Connectors.AlraVia.ContentServer.Rest.Extensions;


namespace PriraTor.Connectors.AlraVia.ContentServer.Rest
{
    public class Connector : ConnectorIntegration
    {
        /// <summary>
        /// Builds fresh provider instances on every call, each holding a reference back to this
        /// connector.
        /// </summary>
        public override ActionResult<IEnumerable<IActionProvider>> CreateActionProviders(IContext context)
        {
            if (context == null)
                throw new ArgumentNullException(nameof(context));

            return ActionResult<IEnumerable<IActionProvider>>.Success(new IActionProvider[]
            {
                new AuthenticateUser(this),
                new BrowseContainers(this),
                new UploadDocument(this),
                new UploadDocumentVersion(this),
                new AddAttachment(this),
                new AddPageAttachment(this),
                new UpdateDocument(this),
                new AddTags(this),
                new UpdateMetadata(this), 
                new DeleteDocument(this),
                new BrowseClassifications(this),
                new GetClassificationMetadataDefinition(this),
                new DownloadFile(this),
                new ConvertDocument(this),
                new ApplyGarlevexRetentionMajorAction(this),
                new ApplyGarlevexRetentionMinorAction(this),
                new AuditLog(this),
                new MoveDocument(this),
                new RecordLocationInColfile(this),
                new GetLocations(this),
                new GarlevexLocation(this),
                new GarlevexImport(this),
                new SearchTemplate(this),
                new SearchMetadata(this),
                new GetSourceMetadata(this),
                new CreateRegistryContainer(this),
                new CreateTray(this),
                new GetGarlevexConfig(this),
                new CreateDatedSeriesFolder(this),
                new GetDatedSeriesParameters(this),
                new GetSearchResults(this),
                new GarlevexSearch(this),
                new SearchDocuments(this)
            });
        }

        public override Task<ActionResult<IEnumerable<IActionProvider>>> CreateActionProvidersAsync(IContext context, CancellationToken cancellationToken)
        {
            // Does the same synchronous work as CreateActionProviders and wraps it in an already
            // completed task.
            return Task.FromResult(CreateActionProviders(context));
        }

        public (ActionResult, IContentServerClient) CreateContentServerClient(ILogger logger, ISettings connectionSettings)
        {
            if (connectionSettings == null)
                throw new ArgumentNullException(nameof(connectionSettings));

            var endpointAddress = NameValueCollectionHelper.GetStringValue(connectionSettings, SettingNames.EndpointAddress, true);
            // Only absolute URIs pass this check. For example, "/api" or an empty value fails
            // before any client is created.
            if (!Uri.IsWellFormedUriString(endpointAddress, UriKind.Absolute))
                return (ActionResult.Failure(logger, $"Endpoint address must be a well-formed URI."), default);

            // If username and password is populated we will use it to select our oauth handler to generate a token.
            // If they are not populated we will use the on prem LWSSO secret to create a LWSSO token to be used
            var username = NameValueCollectionHelper.GetStringValue(connectionSettings, SettingNames.Username);
            var password = NameValueCollectionHelper.GetEncryptedStringValue(connectionSettings, SettingNames.Password);
            var useBasicAuth = NameValueCollectionHelper.GetBooleanValue(connectionSettings, SettingNames.UseBasicAuth);
            var lssoSecret = NameValueCollectionHelper.GetEncryptedStringValue(connectionSettings, SettingNames.LightweightSingleSignOnSecret);
            // The check passes if a secret is present, if basic auth is flagged, or if both
            // username and password are non-empty. With no secret, basic auth off, username "u"
            // and a blank password, it fails.
            if (lssoSecret == null && useBasicAuth == false && (string.IsNullOrEmpty(username) || string.IsNullOrEmpty(password)))
                return (ActionResult.Failure(logger, "Either Lightweight Single Sign On Secret or Username and Password must be specified."), default);

            // The custom header is optional and is only used at the point below where both its
            // name and value are non-blank.
            var authHeader = NameValueCollectionHelper.GetStringValue(connectionSettings, SettingNames.CustomAuthenticationHeader);

            if(!string.IsNullOrEmpty(authHeader))
                logger.LogInformation($"Custom Authentication header is {authHeader}");

            var customAuthValue = NameValueCollectionHelper.GetEncryptedStringValue(connectionSettings, SettingNames.CustomAuthenticationValue);

            // Debug logging masks the password and secret, recording only whether each was set.
            logger.LogDebug($"EndpointAddress = {endpointAddress}");
            logger.LogDebug($"Username = {username}");
            logger.LogDebug($"Password = {(!string.IsNullOrWhiteSpace(password) ? "********" : "(not specified)")}");
            logger.LogDebug($"Lightweight Single Sign On Secret = {(!string.IsNullOrWhiteSpace(lssoSecret) ? "********" : "(not specified)")}");

            // Every branch below requests a token on this one client instance and returns that
            // instance only on success.
            var contentServerClient = new ContentServerClient(new Uri(endpointAddress));

            // Custom header authentication wins whenever both header name and value are non-blank,
            // even if basic auth or a secret is also configured.
            if (!string.IsNullOrWhiteSpace(authHeader) && !string.IsNullOrWhiteSpace(customAuthValue))
            {
                var customAuthHandler = new CustomAuthenticationHandler(authHeader, customAuthValue);
                // The custom value is masked in the trace, and only the header name is logged.
                logger.LogTrace("Requesting access token using custom authentication with " + authHeader + ": \"********\"");
                var result = contentServerClient.RequestCustomAccessToken(customAuthHandler);
                logger.LogTrace("Custom authentication complete");

                // Failed token requests are converted by HandleError, and the client is discarded
                // as default.
                return !result.Success
                    ? (HandleError(logger, result), default)
                    : (ActionResult.Success(), contentServerClient);
            }

            // Once the basic auth flag is true, neither the single sign-on secret nor client
            // credentials are ever tried.
            if (useBasicAuth == true)
            {
                // If Basic Auth is checked, then use basic auth handler if there is password and username, else throw error
                if (!string.IsNullOrWhiteSpace(password) && !string.IsNullOrWhiteSpace(username))
                {
                    var basicAuthHandler = new BasicAuthenticationHandler(username, password);
                    logger.LogInformation($"Requesting access token using basic authentication with username: \"{username}\"");
                    var result = contentServerClient.RequestBasicAccessToken(basicAuthHandler);
                    logger.LogInformation("Basic authentication complete");

                    return !result.Success
                        ? (HandleError(logger, result), default)
                        : (ActionResult.Success(), contentServerClient);
                }

                // Reached when basic auth is flagged but the username or password is blank or
                // whitespace.
                return (ActionResult.Failure(logger, $"Username and Password are invalid."), default);
            }

            if (!string.IsNullOrWhiteSpace(lssoSecret))
            {
                // The single sign-on handler is given the username and password along with the
                // secret, with isPassportEncrypted set to false.
                var lssoAuth = new LssoAuthenticationHandler(username, password, lssoSecret, isPassportEncrypted: false);
                var lssoResult = contentServerClient.RequestLssoAccessToken(lssoAuth);
                return !lssoResult.Success
                    ? (HandleError(logger, lssoResult), default)
                    : (ActionResult.Success(), contentServerClient);
            }

            // Default to oauth client credential handler to generate oauth token.
            {
                // This is the fallback when there is no custom header, basic auth is not flagged,
                // and the secret is blank. The username and password are passed straight to the
                // client credentials handler.
                var oauthHandler = new ClientCredentialsHandler(username, password);
                logger.LogInformation($"Requesting access token using client credentials with username: \"{username}\"");
                var result = contentServerClient.RequestClientCredentialsAccessToken(oauthHandler);
                logger.LogInformation("Client credentials complete");

                return !result.Success
                    ? (HandleError(logger, result), default)
                    : (ActionResult.Success(), contentServerClient);
            }
        }
    }
}
