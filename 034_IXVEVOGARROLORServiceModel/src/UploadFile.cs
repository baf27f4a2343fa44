/*
 * Request and response DTOs for POST /UploadFile, with the file path returned or an error in
 * ResponseStatus.
 */
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
  /// <summary>
  /// Two routes, so FileName can come from the path or be sent another way on the bare route.
  /// </summary>
  [Route("/UploadFile/{FileName}", "POST")]
  [Route("/UploadFile", "POST")]
  public class UploadFile
  {
    public string FileName { get; set; }
  }

  public class UploadFileResponse : IHasResponseStatus
  {
    public string FilePath { get; set; }

    /// <summary>
    /// If there is an error
    /// </summary>
    public ResponseStatus ResponseStatus { get; set; }
  }
}
