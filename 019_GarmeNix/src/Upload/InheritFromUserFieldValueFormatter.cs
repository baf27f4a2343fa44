/*
 * Formatter that fills a field from the current user's catalogue values when the input starts with
 * INHERIT_FROM_USER, in any case. Other input goes to InnerValueFormatter, and if none is set the
 * result is null. In the upload chain it sits after the parent formatter, whose pattern does not
 * match INHERIT_FROM_USER, so user markers reach it.
 */
using Microsoft.Extensions.Logging;
using GarmeNix.Api;
using GarmeNix.Api.Models.Requests;
using GarmeNix.Api.Models.Responses;

namespace GarmeNix.Upload
{
    internal class InheritFromUserFieldValueFormatter : ICatalogueFieldValueFormatter
    {
        private readonly ILogger _logger;
        private readonly CurrentUserCatalogueValuesProvider _userCatalogueValuesProvider;

        public InheritFromUserFieldValueFormatter(ILogger logger, EcmHttpClient objectiveClient)
        {
            _logger = logger;
            _userCatalogueValuesProvider = new CurrentUserCatalogueValuesProvider(logger, objectiveClient);
        }

        public ICatalogueFieldValueFormatter? InnerValueFormatter { get; init; }

        public async Task<IReadOnlyList<RequestFieldValue>?> FormatValue(CatalogueFieldReference catalogueField,
            string inputValue, string uploadFieldType)
        {
            // Unlike the parent formatter, this is a plain prefix check. Extra text after the
            // keyword still counts, but leading whitespace does not.
            if (inputValue.StartsWith("INHERIT_FROM_USER", StringComparison.CurrentCultureIgnoreCase))
            {
                var inheritFrom = inputValue.Trim().Split(new[] { "||" }, StringSplitOptions.None);

                // With "INHERIT_FROM_USER||Cat||Field", the user's value for Field in catalogue
                // Cat is used. With the keyword alone, the target field's own catalogue and field
                // ids are used.
                if (inheritFrom.Length > 1)
                {
                    var catalogueNameOrId = inheritFrom[1];
                    var fieldNameOrId = inheritFrom[2];

                    _logger.LogInformation("Inheriting field {CatalogueId}:{FieldName} from user",
                        catalogueNameOrId, fieldNameOrId);

                    var value = await _userCatalogueValuesProvider
                        .GetCatalogueFieldValueByName(catalogueNameOrId, fieldNameOrId)
                        .ConfigureAwait(false);

                    return MapResponseFieldValue(value);
                }

                _logger.LogInformation("Inheriting field {CatalogueId}:{FieldId} from user",
                    catalogueField.CatalogueId, catalogueField.FieldId);

                var fieldValue = await _userCatalogueValuesProvider
                    .GetCatalogueFieldValueById(catalogueField.CatalogueId, catalogueField.FieldId)
                    .ConfigureAwait(false);

                return MapResponseFieldValue(fieldValue);
            }

            // Input without the marker is passed on unchanged to the next formatter.
            if (InnerValueFormatter != null)
            {
                return await InnerValueFormatter.FormatValue(catalogueField, inputValue, uploadFieldType)
                    .ConfigureAwait(false);
            }

            return null;
        }

        /// <summary>
        /// Copies each response value into a request value, keeping their order.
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
