/*
 * Updates an existing document through EcmHttpClient, either by adding a new file version or by
 * changing metadata only. The version path reads the document, applies catalogue values, creates a
 * version and then releases it with the file stream. If building or sending the release throws, it
 * reverts the document and returns a failure instead of throwing, and only after a successful
 * release does it set the name, comment and note. The metadata-only path runs its updates in
 * sequence inside one try, so any failure comes back as a false result with the exception message.
 */
using PriraTor.WebApps.Connectors.Common;
using PriraTor.WebApps.Connectors.Sdk.Actions.Upload;
using Microsoft.Extensions.Logging;
using GarmeNix.Api;
using GarmeNix.Api.Models.Requests;

namespace GarmeNix.Upload
{
    internal class DocumentUpdater
    {
        private readonly ILogger _logger;
        private readonly EcmHttpClient _objectiveClient;

        public DocumentUpdater(ILogger logger, EcmHttpClient objectiveClient, CatalogueRepository catalogueRepository)
        {
            _logger = logger;
            _objectiveClient = objectiveClient;
        }

        /// <summary>
        /// Returns Success false with an error message only when releasing or publishing fails.
        /// Other failures surface as exceptions.
        /// </summary>
        public Task<(bool Success, GarmeNix.Api.Models.Responses.ResponseDocumentVersion? DocumentVersion, string? ErrorMessage)> AddNewVersion(UploadFileInfo fileInfo, string documentId, UpdateDocumentOptions options)
        {
            _logger.LogInformation("Adding new version to existing document {DocumentId}", documentId);

            // The inner method is async, so any exception it raises travels inside the returned
            // task and appears where the caller awaits it, not here.
            return AddNewVersionAndUpdateMetadata(documentId, fileInfo, options);
        }

        /// <summary>
        /// The steps run in a fixed order: read the document, write catalogue values, create the
        /// version, release it, then rename, comment and note.
        /// </summary>
        private async Task<(bool Success, GarmeNix.Api.Models.Responses.ResponseDocumentVersion? DocumentVersion, string? ErrorMessage)> AddNewVersionAndUpdateMetadata(string documentId, UploadFileInfo fileInfo, UpdateDocumentOptions options)
        {
            _logger.LogInformation("Getting document info {DocumentId}", documentId);

            // The snapshot is read before the new version exists, so ShouldPublishDocument
            // compares version numbers as they stood before this update.
            var documentSnapshot = await _objectiveClient.GetDocument(documentId).ConfigureAwait(false);

            // A null list and an empty list are treated alike, and both skip the catalogue call.
            if (options.CatalogueFields?.Any() == true)
            {
                await UpdateCatalogueValues(documentId, options.CatalogueFields).ConfigureAwait(false);
            }

            var newVersionRequest = new RequestDocumentVersionCreate
            {
                DocumentId = documentId,
                Reason = options.ReasonForChange
            };

            _logger.LogInformation("Creating new version of document {DocumentId}", documentId);
            // This call, GetDocument and the catalogue update sit outside the try, so their
            // failures propagate as exceptions without any revert.
            var documentVersion = await _objectiveClient.CreateDocumentVersion(newVersionRequest).ConfigureAwait(false);

            // The try also covers ShouldPublishDocument, so an unsupported status leads to a
            // revert and a false result as well. The catch calls only RevertDocument, and nothing
            // here restores catalogue values written earlier.
            try
            {
                var releaseRequest = new RequestDocumentRelease
                {
                    FileName = fileInfo.Name,
                    Content = fileInfo.Stream
                };
                // A non-empty comment is sent twice: once as the version comment here and again as
                // the document comment after the release.
                if (!string.IsNullOrEmpty(options.Comment))
                {
                    releaseRequest.VersionComment = options.Comment; 
                    _logger.LogInformation("Version Comment = '" + options.Comment + "'");
                }
                if (options.CorporateValue.HasValue) 
                { 
                    releaseRequest.CorporateValue = options.CorporateValue.Value;
                    _logger.LogInformation($"Corporate Value = '{releaseRequest.CorporateValue}'");
                }
                // Publish is only assigned when a status is supplied.
                if (options.Status.HasValue) 
                { 
                    releaseRequest.Publish = ShouldPublishDocument(options.Status.Value, documentSnapshot);
                    _logger.LogInformation("Publish = '{Publish}'", releaseRequest.Publish);
                }
                _logger.LogInformation("Releasing document version {VersionId}. FileLength={Length}", documentVersion.Id, ByteFormatter.FormatValue(fileInfo.Length));
                await _objectiveClient.ReleaseDocumentVersion(documentVersion.Id, releaseRequest).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                _logger.LogWarning(ex, ex.ToString());

                await RevertDocumentNoThrow(documentId).ConfigureAwait(false);

                // DocumentVersion is null on failure, even though CreateDocumentVersion has
                // already returned a version.
                return (false, null, ex.Message);
            }

            // The steps from here on run outside the try. A failure throws after the version is
            // already released, and no revert happens.
            if (!string.IsNullOrEmpty(options.NewName))
            {
                _logger.LogInformation("Renaming document to '{NewName}'", options.NewName);
                var newName = new RequestRename{Name = options.NewName};
                await _objectiveClient.PutDocumentsNameByIdAsync(documentId, newName).ConfigureAwait(false);
            }
            if (!string.IsNullOrEmpty(options.Comment))
            {
                _logger.LogInformation("Setting document comment = '{Comment}'", options.Comment);
                var comment = new RequestComment{Comment = options.Comment};
                await _objectiveClient.PutDocumentsCommentByIdAsync(documentId, comment).ConfigureAwait(false);
            }
            if (!string.IsNullOrEmpty(options.Note))
            {
                _logger.LogInformation("Setting document note = '{Note}'", options.Note);
                var note = new RequestNote{Note = options.Note};
                await _objectiveClient.PutDocumentsNoteByIdAsync(documentId, note).ConfigureAwait(false);
            }

            return (true, documentVersion, null);
        }

        /// <summary>
        /// Every exception from the core method becomes (false, message). There is no rollback, so
        /// updates applied before the failing step remain in place.
        /// </summary>
        public async Task<(bool Success, string? ErrorMessage)> UpdateDocumentMetadata(string documentId, UpdateDocumentOptions options)
        {
            try
            {
                _logger.LogInformation("Updating document metadata. DocumentId={DocumentId}", documentId);
                await UpdateDocumentMetadataCore(documentId, options).ConfigureAwait(false);

                return (true, null);
            }
            catch (Exception ex)
            {
                _logger.LogWarning(ex, ex.ToString());
                return (false, ex.Message);
            }
        }

        /// <summary>
        /// Each step is skipped when its option is null or empty. Unlike the version path, the
        /// corporate value is set here through its own call rather than inside a release request. A
        /// throw at any step stops the steps after it.
        /// </summary>
        private async Task UpdateDocumentMetadataCore(string documentId, UpdateDocumentOptions options)
        {
            if (options.CatalogueFields?.Any() == true)
            {
                await UpdateCatalogueValues(documentId, options.CatalogueFields).ConfigureAwait(false);
            }

            if (!string.IsNullOrEmpty(options.NewName))
            {
                _logger.LogInformation("Renaming document to '{NewName}'", options.NewName);
                var newName = new RequestRename{Name = options.NewName};
                await _objectiveClient.PutDocumentsNameByIdAsync(documentId, newName).ConfigureAwait(false);
            }
            if (!string.IsNullOrEmpty(options.Comment))
            {
                _logger.LogInformation("Setting document comment = '{Comment}'", options.Comment);
                var comment = new RequestComment{Comment = options.Comment};
                await _objectiveClient.PutDocumentsCommentByIdAsync(documentId, comment).ConfigureAwait(false);
            }
            if (!string.IsNullOrEmpty(options.Note))
            {
                _logger.LogInformation("Setting document note = '{Note}'", options.Note);
                var note = new RequestNote{Note = options.Note};
                await _objectiveClient.PutDocumentsNoteByIdAsync(documentId, note).ConfigureAwait(false);
            }
            if (options.CorporateValue.HasValue) 
            {
                _logger.LogInformation("Setting document corporate value = '{CorporateValue}'", options.CorporateValue);
                var corporateValue = new RequestCorporateValue { CorporateValue = options.CorporateValue.Value };
                await _objectiveClient.PutDocumentsCorporatevalueByIdAsync(documentId, corporateValue).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Sends the whole list of catalogue updates in a single client call.
        /// </summary>
        private async Task UpdateCatalogueValues(string documentId, IList<RequestCatalogue> catalogueUpdates)
        {
            _logger.LogInformation("Applying catalogue values to document {DocumentId}", documentId);
            await _objectiveClient.UpdateDocumentCatalogueValues(documentId, true, catalogueUpdates).ConfigureAwait(false);
        }

        /// <summary>
        /// Publish and Draft map directly to true and false. Current keeps the document's existing
        /// published state. For example, with CurrentVersionNumber 5 and LastPublishedVersionNumber
        /// 5 it returns true, while 5 and 4 return false. Any other state throws ArgumentException.
        /// </summary>
        private bool ShouldPublishDocument(DocumentStates documentState, GarmeNix.Api.Models.Responses.ResponseEDocument document)
        {
            switch (documentState)
            {
                case DocumentStates.Publish:
                    return true;
                case DocumentStates.Draft:
                    return false;
                case DocumentStates.Current:
                    _logger.LogInformation("Checking if current version is published: CurrentVersionId={CurrentVersionId}, LastPublishedVersionId={PublishedVersionId}", document.CurrentVersionNumber, document.LastPublishedVersionNumber);
                    return document.CurrentVersionNumber == document.LastPublishedVersionNumber;
                default:
                    throw new ArgumentException($"Document state '{documentState}' is not supported");
            }
        }

        /// <summary>
        /// Exceptions are logged and swallowed, so a failed revert cannot replace the release error
        /// that the caller returns as ErrorMessage.
        /// </summary>
        private async Task RevertDocumentNoThrow(string documentId)
        {
            try
            {
                _logger.LogWarning("Reverting document " + documentId + " to previous version");
                await _objectiveClient.RevertDocument(documentId).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                _logger.LogWarning(ex, ex.ToString());
            }
        }
    }
}
