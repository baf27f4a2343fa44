/*
 * Prepares document uploads. GetUploadFile wraps an uploaded stream in a RestFile with its
 * extension, length and MIME type. SetUploadSettingsProfileFile copies that file's name, extension
 * and size onto an upload's document profile. IsInheritMetadataSet reports whether any metadata
 * inheritance flag is on.
 */
using System.Linq;
using PriraTor.iManageWork.RestApi;
using PriraTor.iManageWork.RestApi.Models;
using PriraTor.WebApps.Connectors.Common;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions.Upload;
using System.IO;

namespace PriraTor.Connectors.iManageWork.Library
{
    internal static class UploadDocumentManager
    {
        public static PriraTor.iManageWork.RestApi.RestFile GetUploadFile(IContext context, UploadFileInfo file_info)
        {
            // The extension keeps its leading dot, so "report.docx" gives ".docx", which is the
            // value passed to the MIME lookup.
            var extension = Path.GetExtension(file_info.Name);
            return new RestFile
            {
                Path = file_info.Name,
                Stream = file_info.Stream,
                Extension = extension,
                Length = (int) file_info.Stream.Length,
                MimeType = MimeTypeMapper.Instance.QueryMimeType(extension)
            };
        }

        public static void SetUploadSettingsProfileFile(this UploadDocument upload_document, RestFile file, bool is_new_document = false)
        {
            // Only a new document with no profile name takes its name from the file, so
            // "report.docx" gives "report".
            if (is_new_document && string.IsNullOrEmpty(upload_document.DocumentProfile.Name))
            {
                upload_document.DocumentProfile.Name = Path.GetFileNameWithoutExtension(file.Path);
            }

            // ".DOCX" becomes "docx", and a file name with no extension gives an empty string.
            upload_document.DocumentProfile.Extension = Path.GetExtension(file.Path).ToLower().Replace(".", "");
            upload_document.DocumentProfile.Size = file.Length;
        }

        public static bool IsInheritMetadataSet(DocumentProfileInheritFlags inherit_metadata)
        {
            var isSet = false;
            if (inherit_metadata != null)
            {
                isSet = inherit_metadata.Author
                        || inherit_metadata.Class
                        || inherit_metadata.Operator
                        || inherit_metadata.SubClass;

                // Custom flags count as well, so any true custom value makes the result true,
                // while null flags give false.
                isSet = isSet
                        || inherit_metadata.Customs._values.Any(x => x == true);
            }

            return isSet;
        }
    }
}
