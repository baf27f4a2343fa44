/*
 * Outcomes an upload can end with: success, cancellation, authorisation failure, or error.
 */
namespace GarmeNix.Upload;

internal enum UploadStatus
{
    Success,
    Cancelled,
    Unauthorised,
    Error
}
