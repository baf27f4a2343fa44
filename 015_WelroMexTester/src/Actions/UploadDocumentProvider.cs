/*
 * Accepts an upload request and reports success or a configured failure without moving any data.
 * It inherits from Connector, which is why SHOULD_SUCCEED is read here without qualification. The
 * connector passed to the constructor is not kept.
 */
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions.Upload;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;

namespace WelroMex.Tester.Actions;

internal class UploadDocumentProvider : Connector, IUpload
{
    public UploadDocumentProvider(Connector connector)
    {
    }

    /// <summary>
    /// Get the values from the designer metadata and perform your upload here
    /// </summary>
    public async ValueTask<UploadDocumentResult> UploadDocumentAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings uploadSettings,
        Uri targetUri, Uri fileUri, IDictionary<string, string> metadata, CancellationToken cancellationToken)
    {
        // Only an explicit false yields CannotReach; any other value falls through to success.
        if (bool.TryParse(connectionSettings[SHOULD_SUCCEED].Value, out var shouldSucceed) && !shouldSucceed)
        {
            return new UploadDocumentResult
                { Status = StatusCodes.CannotReach, Errors = new List<string> { "Failed due to connection configuration" } };
        }

        // Success carries an empty error list rather than null.
        return new UploadDocumentResult { Status = StatusCodes.Successful, Errors = new List<string>() };
    }
}
