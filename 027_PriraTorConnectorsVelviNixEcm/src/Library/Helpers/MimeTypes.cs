using Microsoft.AspNetCore.StaticFiles;

namespace PriraTor.Connectors.VelviNix.Ecm.Library.Helpers
{
    internal static class MimeTypes
    {
        private static readonly FileExtensionContentTypeProvider Provider = new();

        /// <summary>
        /// The MIME type for a file extension such as ".pdf"; unknown or missing extensions give
        /// application/octet-stream.
        /// </summary>
        internal static string GetMimeType(string extension)
            => Provider.TryGetContentType("file" + extension, out var mime_type) ? mime_type : "application/octet-stream";
    }
}
