/*
 * Looks up a MIME type by the upload's file extension, such as ".pdf" from "report.pdf", and falls
 * back to the given default when the mapper returns null.
 */
using System.IO;
using PriraTor.WebApps.Connectors.Common;
using PriraTor.WebApps.Connectors.Sdk.Actions.Upload;

namespace PriraTor.Connectors.AlraVia.ContentServer.Rest.Extensions;

internal static class UploadFileInfoExtensions
{
    public static string GetMimeTypeOrDefault(this UploadFileInfo fileInfo, string defaultValue)
    {
        var ext = Path.GetExtension(fileInfo.Name);
        var result = MimeTypeMapper.Instance.QueryMimeType(ext);
        return result ?? defaultValue;
    }
}
