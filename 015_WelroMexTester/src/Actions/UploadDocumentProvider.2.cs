/*
 * Simulates a document upload for testing: it succeeds or fails depending on a connection setting
 * and the file's length. The field and setting discovery methods report success without adding
 * anything.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using Upload = PriraTor.WebApps.Connectors.Sdk.Actions.Upload;

namespace WelroMex.Tester.Actions;

internal class UploadDocumentProvider(Connector connector) : IUpload
{
    private readonly Connector _connector = connector;

    /// <summary>
    /// Reports success without touching the field set, so no built-in fields are added.
    /// </summary>
    public Task<ActionResult> GetBuiltinUploadFieldsAsync(IContext context, Upload.IFieldSetDefinition uploadFieldSet, CancellationToken cancellationToken)
    {
        return Task.FromResult(new ActionResult(StatusCodes.Success, null));
    }

    public Task<ActionResult> GetCustomUploadFieldsAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings uploadSettings, Upload.IFieldSet uploadFieldSet, Upload.ICustomFields customFields, CancellationToken cancellationToken)
    {
        return Task.FromResult(new ActionResult(StatusCodes.Success, null));
    }

    /// <summary>
    /// Returns true without adding any setting definitions.
    /// </summary>
    public bool SettingDefinitions(IContext context, ISettings settingDefinitions)
    {
        return true;
    }

    public async Task<ActionResult> UploadDocumentAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings uploadSettings, Upload.IFieldSet uploadFieldSet, Upload.UploadFileInfo fileInfo, IDocumentReferenceCollection documentReferences, CancellationToken cancellationToken)
    {
        bool shouldSucceed;
        // Only a parsable "true" or "false" (any case) counts, so "False" fails the upload while
        // "no" or an empty value skips this check.
        if (bool.TryParse(connectionSettings[Connector.SHOULD_SUCCEED].Value, out shouldSucceed))
        {
            if (!shouldSucceed)
            {
                return new ActionResult { Status = StatusCodes.Error, Errors = new List<string> { "Failed due to connection configuration" } };
            }
        }
        // This runs after the setting check, so an empty file under a false setting still reports
        // the configuration error.
        if (fileInfo.Length == 0)
        {
            return new ActionResult { Status = StatusCodes.Error, Errors = new List<string> { "Supplied file has a length of 0" } };
        }
        // Success adds nothing to documentReferences.
        return new ActionResult(StatusCodes.Success, null);
    }
}
