/*
 * Request and response DTOs for POST /UploadDriveFile, which names a drive item by DriveId and
 * ItemId and returns the path where the file was stored.
 */
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
  [Route("/UploadDriveFile", "POST")]
  public class UploadDriveFile
  {
    public string DriveId { get; set; }
    public string ItemId { get; set; }
    public string FileName { get; set; }
  }

  public class UploadDriveFileResponse : IHasResponseStatus
  {
    /// <summary>
    /// Holds the resulting path; ResponseStatus carries any error details.
    /// </summary>
    public string FilePath { get; set; }

    /// <summary>
    /// If there is an error
    /// </summary>
    public ResponseStatus ResponseStatus { get; set; }
  }
}
