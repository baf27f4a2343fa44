/*
 * Formatter that fills a field from the parent object's catalogue values when the input starts
 * with INHERIT_FROM_FILE, INHERIT_FROM_FOLDER or INHERIT_FROM_FOLIO. Any other input is passed to
 * InnerValueFormatter, and if none is set the result is null. It reads parent values through an
 * ObjectCatalogueValuesProvider built for the parent id given to the constructor.
 */
using System.Text.RegularExpressions;
using Microsoft.Extensions.Logging;
using GarmeNix.Api;
using GarmeNix.Api.Models.Requests;
using GarmeNix.Api.Models.Responses;

namespace GarmeNix.Upload
{
    internal class InheritFromParentFieldValueFormatter : ICatalogueFieldValueFormatter
    {
        private readonly ILogger _logger;
        private readonly string _parentId;
        private readonly ObjectCatalogueValuesProvider _parentCatalogueValuesProvider;

        public InheritFromParentFieldValueFormatter(ILogger logger, EcmHttpClient objectiveClient, string parentId)
        {
            _logger = logger;
            _parentId = parentId;
            _parentCatalogueValuesProvider = new ObjectCatalogueValuesProvider(logger, objectiveClient, parentId);
        }

        public ICatalogueFieldValueFormatter? InnerValueFormatter { get; init; }

        /// <summary>
        /// For example, "INHERIT_FROM_FILE||Cat||Field" splits into three parts and returns the
        /// parent's value for Field in catalogue Cat. "INHERIT_FROM_FILE" alone reads the parent's
        /// value for the target field's own catalogue and field ids.
        /// </summary>
        public async Task<IReadOnlyList<RequestFieldValue>?> FormatValue(CatalogueFieldReference catalogueField,
            string inputValue, string uploadFieldType)
        {
            // The pattern is anchored only at the start and runs on the untrimmed input. A leading
            // space stops the match, while extra text after the keyword still matches.
            if (Regex.IsMatch(inputValue, @"^INHERIT_FROM_(FILE|FOLDER|FOLIO)", RegexOptions.IgnoreCase))
            {
                var inheritFrom = inputValue.Trim().Split(new [] { "||" }, StringSplitOptions.None);

                if (inheritFrom.Length > 1)
                {
                    var catalogueNameOrId = inheritFrom[1];
                    var fieldNameOrId = inheritFrom[2];

                    _logger.LogInformation("Inheriting field {CatalogueId}:{FieldName} from parent {ParentId}",
                        catalogueNameOrId, fieldNameOrId, _parentId);

                    var value = await _parentCatalogueValuesProvider
                        .GetCatalogueFieldValueByName(catalogueNameOrId, fieldNameOrId)
                        .ConfigureAwait(false);

                    return MapResponseFieldValue(value);
                }

                _logger.LogInformation("Inheriting field {CatalogueId}:{FieldId} from parent {ParentId}",
                    catalogueField.CatalogueId, catalogueField.FieldId, _parentId);

                var fieldValue = await _parentCatalogueValuesProvider
                    .GetCatalogueFieldValueById(catalogueField.CatalogueId, catalogueField.FieldId)
                    .ConfigureAwait(false);

                return MapResponseFieldValue(fieldValue);
            }

            // Input without the marker falls through unchanged to the next formatter in the chain.
            if (InnerValueFormatter != null)
            {
                return await InnerValueFormatter.FormatValue(catalogueField, inputValue, uploadFieldType)
                    .ConfigureAwait(false);
            }

            return null;
        }

        /// <summary>
        /// Each response value becomes one request value, in the same order. Only Value is copied.
        /// </summary>
        private static IReadOnlyList<RequestFieldValue> MapResponseFieldValue(ResponseFieldValue input)
        {
            return input.Values.Select(MapResponseValue).ToArray();
        }

        private static RequestFieldValue MapResponseValue(ResponseValue input)
        {
            return new RequestFieldValue { Value = input.Value };
        }
    }
}
