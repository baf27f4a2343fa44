/*
 * Serves the classification page endpoints over ASP.NET Core, turning each HTTP action into a
 * MediatR request built from route, body and other request values and returning the handler's
 * result as 200 OK. Upload and PredictFile first copy the posted form file to a temporary file on
 * disk, reopen it for reading, hand that stream to the handler, and delete the file whether the
 * handler succeeds or throws. The class-level attributes apply to every action, and the injected
 * services are the only state, so actions share nothing between requests.
 */
using System.IO.Abstractions;
using PriraTor.WebApps.App.Classification.API.Models;
using PriraTor.WebApps.App.Classification.API.Requests;
using PriraTor.WebApps.License.Filters;
using PriraTor.WebApps.Filters;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using NSwag.Annotations;
using System.Net;

namespace PriraTor.WebApps.App.Classification.API.Controllers
{
    /// <summary>
    /// Every route below begins with a pageId segment, and that value is passed into each request
    /// sent to the mediator.
    /// </summary>
    [Route("api/page/classification")]
    [Authorize]
    [Licensed("DCA")]
    [PageEnabledFilter]
    public class ClassificationController : Controller
    {
        private readonly IMediator _mediator;
        /// <summary>
        /// Used only to check for and delete the temporary files; creating and opening them goes
        /// through FileStream directly, so a test double for this abstraction does not intercept
        /// those steps.
        /// </summary>
        private readonly IFileSystem _fileSystem;
        private readonly ILogger<ClassificationController> _logger;

        public ClassificationController(IMediator mediator, ILogger<ClassificationController> logger, IFileSystem fileSystem)
        {
            _mediator = mediator;
            _logger = logger;
            _fileSystem = fileSystem;
        }

        [HttpPost]
        [Route("{pageId}/upload")]
        [SwaggerResponse(HttpStatusCode.OK, typeof(void))]
        [DisableRequestSizeLimit]
        public async Task<IActionResult> Upload(string pageId, IFormFile document, string classification, CancellationToken cancellationToken)
        {
            // GetTempFileName creates an empty file on disk and returns its path, so the file
            // already exists before the copy and must be removed on every exit path.
            var fileTemp = Path.GetTempFileName();
            // This block covers only the copy; the stream is disposed when the block ends, which
            // flushes and closes the file before it is reopened below.
            try
            {
                await using var fs = new FileStream(fileTemp, FileMode.Create);
                await document.CopyToAsync(fs);
            }
            catch
            {
                // If the copy fails, the partial file is removed here and the exception is
                // rethrown, so the second block and its finally never run.
                if (_fileSystem.File.Exists(fileTemp))
                {
                    _fileSystem.File.Delete(fileTemp);
                }

                throw;
            }

            try
            {
                // FileMode.Open starts the stream at position zero; the stream is disposed when
                // the try block is left, after Send completes, so the handler must be done reading
                // it by then.
                await using var fs = new FileStream(fileTemp, FileMode.Open);

                await _mediator.Send(new UploadDocumentRequest(fs, document.FileName, pageId, classification), cancellationToken);

                return Ok();
            }
            catch (Exception he)
            {
                // Logs and rethrows, so no Ok result is produced and the error reaches the
                // framework's exception handling.
                _logger.LogError(he, "An error occurred while uploading the document");
                throw;
            }
            finally
            {
                // Runs on success and failure; the stream has already been disposed at this point,
                // so the file is no longer held open when it is deleted.
                if (_fileSystem.File.Exists(fileTemp))
                {
                    _fileSystem.File.Delete(fileTemp);
                }
            }
        }

        [HttpGet]
        [Route("{pageId}")]
        [SwaggerResponse(HttpStatusCode.OK, typeof(ClassificationAppPage))]
        public async Task<IActionResult> GetPage(String pageId, CancellationToken cancellationToken)
        {
            // The handler's response is returned unchanged as the body of a 200 result.
            var response = await _mediator.Send(new GetClassificationPageRequest(pageId), cancellationToken);
            return Ok(response);
        }
        
        [HttpGet]
        [Route("{pageId}/status")]
        [SwaggerResponse(HttpStatusCode.OK, typeof(ClassificationPageStatus))]
        public async Task<IActionResult> GetPageStatus(String pageId, CancellationToken cancellationToken)
        {
            var response = await _mediator.Send(new GetPageStatusRequest(pageId), cancellationToken);
            return Ok(response);
        }
        
        [HttpGet]
        [Route("{pageId}/build")]
        [SwaggerResponse(HttpStatusCode.OK, typeof(ClassificationBuildResponse))]
        public async Task<IActionResult> BuildPage(String pageId, CancellationToken cancellationToken)
        {
            var response = await _mediator.Send(new BuildPageClassificationRequest(pageId), cancellationToken);
            return Ok(response);
        }

        /// <summary>
        /// The body is bound as a single string, so a client sends the text as a JSON string
        /// literal rather than as an object.
        /// </summary>
        [HttpPost]
        [Route("{pageId}/predictText")]
        [SwaggerResponse(HttpStatusCode.OK, typeof(IEnumerable<ClassificationPredictionResult>))]
        public async Task<IActionResult> PredictText([FromRoute]string pageId, [FromBody]string input, CancellationToken cancellationToken)
        {
            var response = await _mediator.Send(new PredictTextClassificationRequest(pageId, input), cancellationToken);
            return Ok(response);
        }

        [HttpPost]
        [Route("{pageId}/predictFile")]
        [SwaggerResponse(HttpStatusCode.OK, typeof(IEnumerable<ClassificationPredictionResult>))]
        public async Task<IActionResult> PredictFile([FromRoute] string pageId, IFormFile document, CancellationToken cancellationToken)
        {
            // Same two-phase pattern as Upload: copy to a temporary file, reopen it, send, then
            // delete in finally; changes to one should be mirrored in the other.
            string fileTemp = Path.GetTempFileName();
            try
            {
                await using var fs = new FileStream(fileTemp, FileMode.Create);
                await document.CopyToAsync(fs);
            }
            catch
            {
                if (_fileSystem.File.Exists(fileTemp))
                {
                    _fileSystem.File.Delete(fileTemp);
                }

                throw;
            }

            try
            {
                await using var fs = new FileStream(fileTemp, FileMode.Open);
                // Returning inside the try still runs the finally, so the temporary file is
                // deleted after the response object is produced.
                var response = await _mediator.Send(new PredictFileClassificationRequest(pageId, fs, document.FileName), cancellationToken);
                return Ok(response);
            }
            catch (Exception e)
            {
                _logger.LogError(e, "An error occurred while predicting the document");
                throw;
            }
            finally
            {
                if (_fileSystem.File.Exists(fileTemp))
                {
                    _fileSystem.File.Delete(fileTemp);
                }
            }
        }
        
        [HttpGet]
        [Route("{pageId}/counts")]
        [SwaggerResponse(HttpStatusCode.OK, typeof(IEnumerable<ClassificationCountModel>))]
        public async Task<IActionResult> GetClassificationCounts(string pageId, CancellationToken cancellationToken)
        {
            var response = await _mediator.Send(new GetClassificationCountsRequest(pageId), cancellationToken);
            return Ok(response);
        }

        /// <summary>
        /// The filter comes from the body while pageSize and pageNumber are bound by name outside
        /// it; no range check is made here, so zero or negative values go straight to the handler.
        /// </summary>
        [HttpPost]
        [Route("{pageId}/items")]
        [SwaggerResponse(HttpStatusCode.OK, typeof(ClassificationItemsResponse))]
        public async Task<IActionResult> GetItems([FromRoute]string pageId, [FromBody]GetClassificationItemsFilter filter, int pageSize, int pageNumber, CancellationToken cancellationToken)
        {
            var response = await _mediator.Send(new GetClassificationItemsRequest(filter, pageSize, pageNumber, pageId), cancellationToken);
            return Ok(response);
        }

        /// <summary>
        /// Document ids are read from the body as a JSON array of integers; the classification
        /// label is bound by name outside the body.
        /// </summary>
        [HttpPost]
        [Route("{pageId}/reclassify")]
        [SwaggerResponse(HttpStatusCode.OK, typeof(bool))]
        public async Task<IActionResult> ReclassifyDocuments([FromRoute]string pageId, [FromBody] IEnumerable<int> documentIds, string classification, CancellationToken cancellationToken)
        {
            var response = await _mediator.Send(new ReclassifyDocumentsRequest(documentIds, classification, pageId), cancellationToken);
            return Ok(response);
        }

        [HttpPost]
        [Route("{pageId}/delete")]
        [SwaggerResponse(HttpStatusCode.OK, typeof(bool))]
        public async Task<IActionResult> DeleteDocuments([FromRoute]string pageId, [FromBody] IEnumerable<int> documentIds, CancellationToken cancellationToken)
        {
            var response = await _mediator.Send(new DeleteDocumentsRequest(documentIds, pageId), cancellationToken);
            return Ok(response);
        }

        /// <summary>
        /// This route is shared with SetDocumentContent; the HTTP verb selects the action, and id
        /// must parse as an int for the route to match.
        /// </summary>
        [HttpGet]
        [Route("{pageId}/{id}/contents")]
        [SwaggerResponse(HttpStatusCode.OK, typeof(string))]
        public async Task<IActionResult> GetDocumentContent([FromRoute]string pageId, [FromRoute]int id, CancellationToken cancellationToken)
        {
            var response = await _mediator.Send(new GetDocumentContentRequest(id, pageId), cancellationToken);
            return Ok(response);
        }
        [HttpPost]
        [Route("{pageId}/{id}/contents")]
        [SwaggerResponse(HttpStatusCode.OK, typeof(bool))]
        public async Task<IActionResult> SetDocumentContent([FromRoute] string pageId, [FromRoute] int id, [FromBody] string content, CancellationToken cancellationToken)
        {
            // The new content arrives as a JSON string body and is sent with the document id and
            // page id; the handler's result is returned unchanged.
            var response = await _mediator.Send(new SetDocumentContentRequest(id, pageId, content), cancellationToken);
            return Ok(response);
        }
    }
}
