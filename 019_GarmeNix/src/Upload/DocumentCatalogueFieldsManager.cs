/*
 * Maps catalogue fields to upload custom fields and back. PopulateCustomFieldsFromCatalogue
 * fetches a catalogue by id and adds one custom field per field view, named
 * "CatalogueName||FieldName" by BuildFieldName. BuildCatalogueUpdatesFromCustomFields reads
 * filled-in custom fields and splits their names with ParseFieldName. It resolves each to a
 * catalogue and field id and groups the formatted values into one RequestCatalogue per catalogue
 * id. Both methods rely on the same "||" naming, so changing one side requires changing the other.
 */
using PriraTor.WebApps.Connectors.Sdk.Actions.Upload;
using Microsoft.Extensions.Logging;
using GarmeNix.Api.Common;
using GarmeNix.Api.Models.Requests;
using GarmeNix.Api.Models.Responses;

namespace GarmeNix.Upload;

internal class DocumentCatalogueFieldsManager
{
    readonly ILogger _logger;
    readonly CatalogueRepository _catalogueRepository;

    public DocumentCatalogueFieldsManager(ILogger logger, CatalogueRepository catalogueRepository)
    {
        _logger = logger;
        _catalogueRepository = catalogueRepository;
    }
    
    public async Task PopulateCustomFieldsFromCatalogue(string catalogueId, ICustomFieldsAppender customFields)
    {
        ResponseCatalogue responseCatalogue = await _catalogueRepository.GetCatalogueById(catalogueId).ConfigureAwait(false);
        foreach (ResponseFieldView fieldView in responseCatalogue.FieldViews)
        {
            string customFieldName = BuildFieldName(responseCatalogue.Name, fieldView.Name);

            // Names already present are skipped, so calling this twice for the same catalogue adds
            // each field only once.
            if (!customFields.Contains(customFieldName))
            {
                _logger.LogInformation($"Adding catalogue field {fieldView.Name}: Id={fieldView.Field.Id}");
                // A length of zero or less from the view is passed as 0.
                int maxLength = fieldView.Length > 0 ? fieldView.Length : 0;
                // The offered type list holds only the mapped type, which is also the selected
                // one.
                string selectedType = FieldTypeFromBaseObjectType(fieldView.BaseObjectType);
                string[] fieldTypes = new[] { selectedType };
                bool isCustomLookup;
                // Fields with any list values become browsable lookups; null or empty ListValues
                // do not.
                if (fieldView.ListValues?.Any() == true)
                {
                    isCustomLookup = true;
                }
                else if (selectedType.Equals("Object"))
                {
                    isCustomLookup = false;
                }
                else
                {
                    isCustomLookup = false;
                }

                customFields.AddField(customFieldName, string.Empty, false,
                    fieldTypes, selectedType, maxLength, fieldView.Mandatory, isCustomLookup);
            }
        }
    }

    public async Task<IList<RequestCatalogue>> BuildCatalogueUpdatesFromCustomFields(IReadOnlyList<IReadOnlyCustomField> customFields, 
        CatalogueFieldResolver fieldResolver, bool allowBlankCatalogueName, ICatalogueFieldValueFormatter valueFormatter)
    {
        // Keyed by catalogue id, so every field resolved to the same catalogue collects in one
        // request.
        var updateCatalogues = new Dictionary<string, RequestCatalogue>();

        foreach (IReadOnlyCustomField customField in customFields)
        {
            // Custom fields with a null or empty value are left out entirely and produce no field
            // update.
            if (!string.IsNullOrEmpty(customField.Value))
            {
                _logger.LogInformation($"{customField.Name} = '{customField.Value}'");
                (string? catalogueName, string fieldName) = ParseFieldName(customField.Name, allowBlankCatalogueName);

                // catalogueName may be null here when blank names are allowed; the resolver
                // receives it as is.
                CatalogueFieldReference fieldReference = await fieldResolver.FindByName(catalogueName, fieldName).ConfigureAwait(false);

                if (!updateCatalogues.TryGetValue(fieldReference.CatalogueId, out RequestCatalogue? updateCatalogue))
                {
                    updateCatalogue = new RequestCatalogue
                    {
                        Id = fieldReference.CatalogueId,
                        Fields = new List<RequestField>()
                    };
                    updateCatalogues[fieldReference.CatalogueId] = updateCatalogue;
                }

                IReadOnlyList<RequestFieldValue> fieldValues = await valueFormatter.FormatValue(fieldReference, customField.Value, customField.SelectedType).ConfigureAwait(false);
                updateCatalogue.Fields.Add(new RequestField
                {
                    Id = fieldReference.FieldId,
                    Values = fieldValues.ToArray()
                });
            }
        }

        // An input with no non-empty values returns an empty array.
        return updateCatalogues.Values.ToArray();
    }

    static string BuildFieldName(string catalogueName, string catalogueFieldName)
    {
        return catalogueName + "||" + catalogueFieldName;
    }

    /// <summary>
    /// Example: "Case||Status" gives ("Case", "Status"). "Status" alone gives (null, "Status"),
    /// accepted only when allowBlankCatalogueName is true. "A||B||C" or "Case||" throws
    /// ArgumentException.
    /// </summary>
    static (string? CatalogueName, string FieldName) ParseFieldName(string uploadFieldName, bool allowBlankCatalogueName)
    {
        string[] parts = uploadFieldName.Split(new[] { "||" }, StringSplitOptions.None);
        string? catalogueName;
        string fieldName;
        switch (parts.Length)
        {
            case 1:
                catalogueName = null;
                fieldName = parts[0];
                break;
            case 2:
                catalogueName = parts[0];
                fieldName = parts[1];
                break;
            default:
                throw new ArgumentException("Custom field name is formatted incorrectly. Must be \"{CatalogueName}||{FieldName}}\"", nameof(uploadFieldName));
        }

        if (string.IsNullOrEmpty(catalogueName) && !allowBlankCatalogueName)
        {
            throw new ArgumentException("Custom field name is formatted incorrectly. Catalogue name component is blank", nameof(uploadFieldName));
        }
        if (string.IsNullOrEmpty(fieldName))
        {
            throw new ArgumentException("Custom field name is formatted incorrectly. Field name component is blank", nameof(uploadFieldName));
        }

        return (catalogueName, fieldName);
    }

    /// <summary>
    /// Maps the catalogue's lower-case base object type to a custom field type name. The match is
    /// case-sensitive, so "String" or any unknown value falls back to "Object".
    /// </summary>
    static string FieldTypeFromBaseObjectType(string baseObjectType)
    {
        switch (baseObjectType)
        {
            case "boolean":
                return "Boolean";
            case "currency":
                return "Currency";
            case "date":
                return "Date";
            case "date/time":
                return "Date/Time";
            case "number":
                return "Number";
            case "string":
            case "big string":
                return "String";
            default:
                return "Object";
        }
    }
}
