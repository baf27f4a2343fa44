using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;

namespace AlraVia.ContentServer.Rest.Api.Clients
{
    /// <summary>
    /// Set of parameters that describe an upload operation and the file being uploaded
    /// </summary>
    public class UploadFile
    {
        /// <summary>
        /// The file name of the file being uploaded
        /// </summary>
        public required string FileName { get; init; }

        /// <summary>
        /// The mime-type of the file being uploaded
        /// </summary>
        public required string MimeType { get; init; }

        /// <summary>
        /// The upload stream that contains the file contents
        /// </summary>
        public required Stream FileStream { get; init; }
    }
}
