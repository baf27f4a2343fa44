using GarmeNix.Api.Models.Requests;

namespace GarmeNix.Upload;

/// <summary>
/// Changes to apply to an existing document; null or empty members are left unchanged.
/// </summary>
internal class UpdateDocumentOptions
{
    public IList<RequestCatalogue>? CatalogueFields { get; init; }
    public string? Comment { get; init; }
    public bool? CorporateValue { get; init; }
    public string? NewName { get; init; }
    public string? Note { get; init; }
    public string? ReasonForChange { get; init; }
    public DocumentStates? Status { get; init; }
}
