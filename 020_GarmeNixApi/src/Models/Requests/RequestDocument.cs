/*
 * Property bags for multipart form uploads: RequestDocument describes a new document with its
 * content, and RequestDocumentRelease holds the content and flags of a release. Unlike the JSON
 * request models, they carry no property name attributes, so their form field names are set by the
 * code that builds the form.
 */
using System.IO;

namespace GarmeNix.Api.Models.Requests
{
    /// <summary>
    /// A new document; sent as multipart form data by EcmHttpClient.CreateDocument.
    /// </summary>
    public class RequestDocument
    {
        public string ParentId { get; set; }
        public string Name { get; set; }
        public string Comment { get; set; }
        /// <summary>
        /// A null flag leaves the option unset, which differs from sending an explicit false.
        /// </summary>
        public bool? Publish { get; set; }
        public bool? CorporateValue { get; set; }
        public bool? SubmitApproval { get; set; }
        public string ApprovalComment { get; set; }
        public IList<RequestCatalogue> Catalogues { get; set; }
        public RequestCaveats Caveats { get; set; }
        public bool? ApplyCorporateValueOnPublication { get; set; }
        public string DefinitionId { get; set; }
        public int? Classification { get; set; }
        public bool? Template { get; set; }
        public string ObjectTypeInternalName { get; set; }
        public string FromTemplate { get; set; }
        public string FromTemplateExcludeAttributes { get; set; }
        /// <summary>
        /// Holds the file's bytes as a Stream, with FileName beside it; nothing in this class
        /// disposes the stream.
        /// </summary>
        public Stream Content { get; set; }
        public string FileName { get; set; }
    }

    /// <summary>
    /// Content and flags for releasing a document or a document version; sent as multipart form
    /// data.
    /// </summary>
    public class RequestDocumentRelease
    {
        public Stream Content { get; set; }
        public string FileName { get; set; }
        /// <summary>
        /// As in RequestDocument, each nullable flag can stay null to leave that option unset.
        /// </summary>
        public bool? Publish { get; set; }
        public bool? ContinueEditing { get; set; }
        public bool? UploadContentOnly { get; set; }
        public bool? CorporateValue { get; set; }
        public bool? SubmitApproval { get; set; }
        public bool? PublishAddCorporateValue { get; set; }
        public string VersionComment { get; set; }
        public string ApprovalComment { get; set; }
    }
}
