using PriraTor.WebApps.Connectors.Common;

namespace PriraTor.Connectors.VelviNix.Ecm.Library.Helpers
{
    internal static class MimeTypes
    {
        /// <summary>
        /// The MIME type for a file extension such as ".pdf"; unknown or missing extensions give
        /// application/octet-stream.
        /// </summary>
        internal static string GetMimeType(string extension)
            => MimeTypeMapper.Instance.QueryMimeType(extension);
    }
}
