/*
 * Defines the connector that the host loads. It declares the ShouldSucceed checkbox that every
 * action reads from its connection settings, and it registers the browse, search, upload, lookup
 * and validator actions. Each action is registered through a factory lambda that builds the
 * provider with this connector instance. The authorisation, heartbeat and load hooks do no work
 * and return fixed results.
 */
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Validation;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using WelroMex.Tester.Actions;
using Microsoft.Extensions.DependencyInjection;

namespace WelroMex.Tester;

public class Connector : IConnector
{
    /// <summary>
    /// This setting key is shared by every action, each of which looks it up in connectionSettings.
    /// </summary>
    public const string SHOULD_SUCCEED = "ShouldSucceed";

    /// <summary>
    /// Reports success without checking anything, since the connector has no authentication step.
    /// </summary>
    public async Task<ActionResult> CheckUserAuthAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, CancellationToken cancellationToken)
    {
        // If the connector requires authentication, implement continuing the flow here
        return new ActionResult(StatusCodes.Successful, "");
    }

    public bool Heartbeat(IContext context)
    {
        // Check the status of connection to the external service
        // Return false if you know the service is down to prevent users configuring
        return true;
    }

    /// <summary>
    /// Returning false means no interactive authorisation parameters are offered.
    /// </summary>
    public bool InteractiveAuthorisationParameters(IContext context, ISettings connectionSettings,
        InteractiveAuthorisationParameters authorisationParameters)
    {
        // If the connector requires authentication, implement the starting of the flow here
        return false;
    }

    public void RegisterActions(IContext context, IConnectorActions actions)
    {
        // Each factory builds a new provider, so every browse or search instance sets up its own
        // mock tree. Browse and search share the "DocumentAndFolder" id but are registered under
        // different interfaces.
        actions.RegisterType<IBrowse, DocumentAndFolderBrowseProvider>(() => new DocumentAndFolderBrowseProvider(this), new ActionDescription("DocumentAndFolder", "Browse Documents and Folders", "Browse for document, folder, or site."));
        actions.RegisterType<ISearch, DocumentAndFolderSearchProvider>(() => new DocumentAndFolderSearchProvider(this), new ActionDescription("DocumentAndFolder", "Search for Documents and Folders", "Search for documents, folders and/or sites."));
        actions.RegisterType<IUpload, UploadDocumentProvider>(() => new UploadDocumentProvider(this), new ActionDescription("UploadDocument", "Upload Document", "Upload a new document."));
        actions.RegisterType<ILookup, TesterLookup>(() => new TesterLookup(this), new ActionDescription("TesterLookup", "Tester Lookup", "Lookup test values"));
        actions.RegisterType<IValidator, TesterValidator>(() => new TesterValidator(this), new ActionDescription("TesterValidator", "Tester Validator", "Validate test values"));
    }

    public bool SettingDefinitions(IContext context, ISettings settingDefinitions)
    {
        // The strings "true" and "false" given here are the values that the actions' bool.TryParse
        // checks; the checkbox defaults to true.
        settingDefinitions.AddCheckBoxSetting(SHOULD_SUCCEED, "Should Succeed", "Should the action succeed or fail", "true", "false", true);
        return true;
    }

    public bool Unload(IContext context)
    {
        return true;
    }

    public bool Load(IContext context, IServiceCollection serviceCollection)
    {
        // Optionally use an ServiceProvider for injections
        return true;
    }

    public bool Load(IContext context)
    {
        return true;
    }

    public string Id { get; } = "WelroMex.Tester";

    public string DisplayName { get; } = "WelroMex Tester";

    public string Description { get; } = "WelroMex Tester";
}
