/*
 * Holds the outcome of parsing upload fields: a success flag, a parent document, creation details
 * or an error message.
 */
using PriraTor.Connectors.VelviNix.Ecm.Library.Models;

namespace PriraTor.Connectors.VelviNix.Ecm.Common;

internal class UploadFieldsParserResult
{
    public bool Success { get; set; }
    public DocumentLink ParentDocument { get; set; }
    public CreateDocInfo CreateInfo { get; set; }
    public string ErrorMessage { get; set; }
}
