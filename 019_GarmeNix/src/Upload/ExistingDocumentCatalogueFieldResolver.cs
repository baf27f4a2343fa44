using Microsoft.Extensions.Logging;
using GarmeNix.Api.Models.Responses;

namespace GarmeNix.Upload;

/// <summary>
/// Used when resolving catalogue id for an existing document. Used where the catalogue id is not supplied
/// as part of the upload.
/// </summary>
internal class ExistingDocumentCatalogueFieldResolver : CatalogueFieldResolver
{
    private readonly ObjectCatalogueValuesProvider _objectCatalogueValuesProvider;

    public ExistingDocumentCatalogueFieldResolver(
        ILogger logger,
        CatalogueRepository catalogueRepository,
        ObjectCatalogueValuesProvider objectCatalogueValuesProvider)
        : base(logger, catalogueRepository)
    {
        _objectCatalogueValuesProvider = objectCatalogueValuesProvider;
    }

    /// <summary>
    /// An empty catalogue name falls back to the catalogues already attached to the document.
    /// </summary>
    public override Task<CatalogueFieldReference> FindByName(string catalogueName, string fieldName)
    {
        // If catalogue id was not supplied we need to look at the catalogues on the existing document to 
        // determine the catalogue id.
        if (string.IsNullOrEmpty(catalogueName))
        {
            return FindInExistingDocumentCatalogues(fieldName);
        }

        return base.FindByName(catalogueName, fieldName);
    }

    /// <summary>
    /// Catalogues are checked in the order the document lists them, and the first one with a field
    /// whose name matches, ignoring case, wins. Throws when no catalogue has the field.
    /// </summary>
    private async Task<CatalogueFieldReference> FindInExistingDocumentCatalogues(string fieldName)
    {
        var catalogueValues = await _objectCatalogueValuesProvider
            .GetCatalogueValues()
            .ConfigureAwait(false);

        Logger.LogInformation("Resolving catalogue id for field {0}", fieldName);
        
        foreach (var cat in catalogueValues)
        {
            var catalogueId = cat.Catalogue.Id;
            
            var catalogue = await CatalogueRepository.GetCatalogueById(catalogueId!).ConfigureAwait(false);

            Logger.LogDebug("Searching fields of catalogue id " + catalogueId);

            var field = catalogue.FieldViews.FirstOrDefault(f =>
                string.Equals(f.Name, fieldName, StringComparison.CurrentCultureIgnoreCase));

            if (field != null)
            {
                Logger.LogInformation("Matched field to catalogue id {0}", catalogueId);
                
                return new CatalogueFieldReference(catalogueId, field.Field.Id);
            }
        }

        throw new Exception("Unable to resolve catalogue id for field " + fieldName);
    }
}
