/*
 * Implements an upload action that deletes a revision instead of storing a document. It declares
 * one required built-in field, "Revision", whose only allowed type is "Unique Identifier", and
 * blocks users from adding other fields. UploadDocumentAsync reads that field, parses it as a long
 * and calls DeleteRevisionAsync on a service client created for the call; the uploaded file
 * information and document references are not used. A value that does not parse returns Error
 * without contacting the service, a 401 returns Unauthorised, and any other exception returns
 * Error.
 */
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Upload;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using Microsoft.Extensions.Logging;
using ServiceStack;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace PriraTor.Connectors.AlraVia.ContentManager.Actions
{
    internal sealed class RemoveRevisionUploadProvider : IUpload
    {
        /// <summary>
        /// Key of the built-in field, used both when declaring it and when reading its value in
        /// UploadDocumentAsync.
        /// </summary>
        private const string Revision = "Revision";
        private const string UriFieldType = "Unique Identifier";
        
        private readonly Connector _connector;
        
        public RemoveRevisionUploadProvider(Connector connector)
        {
            _connector = connector ?? throw new ArgumentNullException(nameof(connector));
        }
        
        public bool SettingDefinitions(IContext context, ISettings settingDefinitions)
        {
            return true;
        }
        
        public Task<ActionResult> GetBuiltinUploadFieldsAsync(IContext context, IFieldSetDefinition uploadFieldSet, CancellationToken cancellationToken)
        {
            // The field is required and takes a literal value, and "Unique Identifier" is both its
            // only allowed type and its default.
            uploadFieldSet.AddField(Revision, "", true, new [] { UriFieldType }, UriFieldType, 0, 0, ValueRequiredTypes.Literal);
            // With arbitrary names turned off and a single available type, the field set cannot
            // hold anything beyond the Revision field.
            uploadFieldSet.AllowArbitraryFieldNameEntry = false;
            uploadFieldSet.AvailableFieldTypes = new[] { UriFieldType };
            
            return Task.FromResult(new ActionResult(StatusCodes.Success));
        }
        
        public Task<ActionResult> GetCustomUploadFieldsAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings uploadSettings,
            IFieldSet currentFieldSet, ICustomFields customFields, CancellationToken cancellationToken)
        {
            // No custom fields are offered; the action needs only the built-in revision
            // identifier.
            return Task.FromResult(new ActionResult(StatusCodes.Success));
        }
        
        public async Task<ActionResult> UploadDocumentAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings uploadSettings, 
            IFieldSet uploadFieldSet, UploadFileInfo fileInfo, IDocumentReferenceCollection documentReferences, CancellationToken cancellationToken)
        {
            try
            {
                var uri = uploadFieldSet.BuiltinFields[Revision].Value;
                
                // For example, "12345" parses to 12345 and proceeds, while "", "abc" or a value
                // too large for a long is rejected here before any client is created.
                if (string.IsNullOrWhiteSpace(uri) || !long.TryParse(uri, out var revisionUri))
                {
                    context.Logger.LogWarning("Revision is not a valid unique identitier. Value='{Uri}'", uri);
                    
                    return new ActionResult(StatusCodes.Error, $"Revision is not a valid unique identitier. Value='{uri}'");
                }
                
                using var client = _connector.CreateServiceClient(context, connectionSettings, clientAuthorisation);
                
                context.Logger.LogInformation("Deleting revision. Uri={Uri}", revisionUri);
                
                // The cancellation token is passed through, so a cancelled upload surfaces as an
                // exception and is reported by the general catch below.
                await client.DeleteRevisionAsync(revisionUri, cancellationToken).ConfigureAwait(false);
                
                context.Logger.LogInformation("Revision {Uri} successfully deleted", revisionUri);
                
                return new ActionResult(StatusCodes.Success);
            }
            catch (WebServiceException se) when(se.StatusCode == 401)
            {
                context.Logger.LogWarning(se, "Request unauthorised");
                return new ActionResult(StatusCodes.Unauthorised, se.Message);
            }
            catch (Exception ex)
            {
                context.Logger.LogWarning(ex, "Remove revision failed");
                return new ActionResult(StatusCodes.Error, $"Remove revision failed, Error={ex.Message}");
            }
        }
    }
}
