/*
 * Resolves a catalogue name and a field name into the pair of ids that identify that field, using
 * CatalogueRepository for the catalogue. CatalogueFieldReference is the read-only result. The
 * logger and repository are protected and FindByName is virtual, so subclasses can replace the
 * lookup.
 */
using Microsoft.Extensions.Logging;

namespace GarmeNix.Upload;

public class CatalogueFieldReference
{
    public string CatalogueId { get; }

    public string FieldId { get; }

    public CatalogueFieldReference(string catalogueId, string fieldId)
    {
        CatalogueId = catalogueId;
        FieldId = fieldId;
    }
}

internal class CatalogueFieldResolver
{
    protected readonly ILogger Logger;

    protected readonly CatalogueRepository CatalogueRepository;

    public CatalogueFieldResolver(ILogger logger, CatalogueRepository catalogueRepository)
    {
        Logger = logger;
        CatalogueRepository = catalogueRepository;
    }

    public virtual async Task<CatalogueFieldReference> FindByName(string catalogueName, string fieldName)
    {
        var catalogue = await CatalogueRepository.GetCatalogueByName(catalogueName).ConfigureAwait(false);

        Logger.LogDebug("Found catalogue id " + catalogue.Id);

        // Field names are compared ignoring case under the current culture, and the first matching
        // field view wins; no match throws an Exception naming the catalogue id.
        var field = catalogue.FieldViews.FirstOrDefault(f => string.Equals(f.Name, fieldName, StringComparison.CurrentCultureIgnoreCase))
                     ?? throw new Exception($"Could not find field by name '{fieldName}'. CatalogueId={catalogue.Id}");

        Logger.LogDebug("Found field id " + field.Field.Id);

        var reference = new CatalogueFieldReference(catalogue.Id, field.Field.Id);

        return reference;
    }
}
