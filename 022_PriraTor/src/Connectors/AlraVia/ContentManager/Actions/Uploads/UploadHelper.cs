/*
 * Looks up target records and converts upload field values into typed properties for the record
 * service. GetTargetRecord fixes the retrieval options and hands off to ResolveRecordField, which
 * looks the record up by URI or by number and turns an empty result into a failed Result rather
 * than an exception. ParseCustomFieldsAsync fetches a record type's field definitions once, maps
 * each non-ignored field name to its search clause name, and parses the value according to its
 * selected type. Unparseable values and unknown field names throw. The instance methods share the
 * constructor's logger and client, while the static parser takes them as arguments.
 */
using System.Globalization;
using PriraTor.Connectors.AlraVia.ContentManager.Library;
using PriraTor.WebApps.Connectors.Sdk.Actions.Upload;
using FluentResults;
using IXVEVO.GARROLOR.ServiceModel;
using Microsoft.Extensions.Logging;

namespace PriraTor.Connectors.AlraVia.ContentManager.Actions.Uploads
{
    internal sealed class UploadHelper
    {
        private readonly ILogger _logger;
        private readonly TrimClient _client;

        public UploadHelper(ILogger logger, TrimClient client)
        {
            _logger = logger;
            _client = client;
        }

        /// <summary>
        /// Accepted spellings for a true Boolean value. ParseBooleanField compares ignoring case
        /// under the current culture, so "yes" and "y" both match.
        /// </summary>
        static readonly string[] _booleanTrueValues =
            [
                "True",
                "T",
                "Yes",
                "Y",
                "1",
            ];

        /// <summary>
        /// False counterparts. A value found in neither list makes ParseBooleanField throw.
        /// </summary>
        static readonly string[] _booleanFalseValues =
        [
            "False",
            "F",
            "No",
            "N",
            "0",
        ];

        /// <summary>
        /// Requests the record with EncryptionMask.All and returns whatever ResolveRecordField
        /// produces, including its failure messages.
        /// </summary>
        public async Task<Result<IXVEVO.GARROLOR.ServiceModel.Record>> GetTargetRecord(ITargetField recordField, CancellationToken cancellationToken)
        {
            var options = new GetRecordOptions()
            {
                EncryptionMask = EncryptionMask.All,
            };

            var result = await ResolveRecordField(recordField, options, cancellationToken).ConfigureAwait(false);

            return result;
        }
        public async Task<Result<Record>> ResolveRecordField(ITargetField uploadField, GetRecordOptions options, CancellationToken cancellationToken)
        {
            Result<Record> result;

            // Only the exact "Record Uri" label selects the URI path. "Record Number", String or
            // any other label falls through to a lookup by number.
            if (uploadField.SelectedType == UploadFieldTypes.RecordUriFieldType)
            {
                result = await ResolveRecordFieldByUri(uploadField, options, cancellationToken).ConfigureAwait(false);
            }
            else
            {
                result = await ResolveRecordFieldByNumber(uploadField, options, cancellationToken).ConfigureAwait(false);
            }

            return result;
        }
        async Task<Result<Record>> ResolveRecordFieldByNumber(ITargetField uploadField, GetRecordOptions options, CancellationToken cancellationToken)
        {
            _logger.LogInformation("Getting record info by number: {Number}", uploadField.Value);

            // The raw field text is passed to the number lookup unchanged, without trimming or
            // format checks.
            var response = await _client.GetRecordByNumberAsync(uploadField.Value, options, cancellationToken).ConfigureAwait(false);

            // No match becomes a failed Result. When several records come back, only the first is
            // returned.
            if (response.TotalResults == 0)
            {
                _logger.LogWarning("Could not find record by number: {Number}", uploadField.Value);

                return Result.Fail($"Could not find record by number '{uploadField.Value}'.");
            }

            // The Record converts implicitly to a successful Result.
            return response.Results.First();
        }
        async Task<Result<Record>> ResolveRecordFieldByUri(ITargetField uploadField, GetRecordOptions options, CancellationToken cancellationToken)
        {
            // The URI must parse as a long. For example, "12345" succeeds, while "abc" or "12.5"
            // fails here before any service call is made.
            if (!long.TryParse(uploadField.Value, out var recordUri))
            {
                _logger.LogWarning(" Value '{Uri}' is not a valid URI. UploadField={Field}", uploadField.Value, uploadField.Name);

                return Result.Fail($"Value '{uploadField.Value}' is not a valid URI. UploadField={uploadField.Name}");
            }

            _logger.LogInformation("Getting record info by uri: {Uri}", recordUri);

            var response = await _client.GetRecordByUriAsync(recordUri, options, cancellationToken).ConfigureAwait(false);

            if (response.TotalResults == 0)
            {
                _logger.LogWarning("Could not find record by uri: {Uri}", recordUri);

                return Result.Fail($"Could not find record by uri '{uploadField.Value}'.");
            }

            return response.Results.First();
        }
        public static async Task<FieldDictionary> ParseCustomFieldsAsync(ILogger logger, TrimClient client, RecordTypeRef recordType, IFieldsView<ITargetField> customFields, CancellationToken cancellationToken)
        {
            // An empty field set returns an empty dictionary without asking the service for
            // definitions.
            if (!customFields.Any())
            {
                return new FieldDictionary();
            }

            // Get Custom Field Definitions
            var fieldNames = new[]
            {
                nameof(FieldDefinition.SearchClauseName),
            };
            // Definitions are fetched once per call, listing only SearchClauseName as the
            // requested property. That value becomes the dictionary key for each field.
            var fieldDefinitions = await client.GetAllFieldDefinitionsForRecordTypeAsync(recordType.Uri.ToString(), fieldNames, cancellationToken).ConfigureAwait(false);
            var parsedFields = new FieldDictionary();

            foreach (var customField in customFields)
            {
                // Ignored fields are skipped entirely, so they leave no entry in the result.
                if (customField.IsIgnored)
                {
                    continue;
                }

                // Field names match definitions case-insensitively under the current culture. A
                // name with no definition throws and aborts the whole parse, discarding fields
                // already processed.
                var fieldId = (fieldDefinitions.FirstOrDefault(f => string.Equals(f.Name.Value, customField.Name, StringComparison.CurrentCultureIgnoreCase))
                               ?? throw new Exception($"Could not find field definition by name '{customField.Name}' for record type '{recordType.Uri}'")).SearchClauseName.Value;
                var selectedType = customField.SelectedType;

                logger.LogInformation("Updating field: Id='{Id}  Name='{Name}' SelectedType='{SelectedType}' Value='{Value}'", fieldId, customField.Name, customField.SelectedType, customField.Value);

                ITrimProperty? property = null;

                switch (selectedType)
                {
                    case UploadFieldTypes.BooleanFieldType:
                        property = ParseBooleanField(customField);
                        break;
                    case UploadFieldTypes.DateFieldType:
                        // An empty or null value stores a null property under the field id rather
                        // than omitting the entry. The Integer, Long, Decimal, DateTime and String
                        // cases follow the same rule.
                        if (string.IsNullOrEmpty(customField.Value))
                        {
                            property = null;
                        }
                        else if (DateTime.TryParseExact(customField.Value, "yyyy'-'MM'-'dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out var dateTimeResult))
                        {
                            property = new TrimDateTime { IsClear = false, IsTimeClear = true, DateTime = dateTimeResult };
                        }
                        else
                        {
                            throw new Exception($"Could not parse Date value '{customField.Value}'");
                        }
                        break;
                    case UploadFieldTypes.DateTimeFieldType:
                        if (string.IsNullOrEmpty(customField.Value))
                        {
                            property = null;
                        }
                        else if (DateTime.TryParseExact(customField.Value, "yyyy'-'MM'-'dd'T'HH':'mm':'sszzz", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out var dateTimeResult))
                        {
                            property = new TrimDateTime { IsClear = false, IsTimeClear = false, DateTime = dateTimeResult };
                        }
                        else
                        {
                            throw new Exception($"Could not parse DateTime value '{customField.Value}'");
                        }
                        break;
                    case UploadFieldTypes.DecimalFieldType:
                        if (string.IsNullOrEmpty(customField.Value))
                        {
                            property = null;
                        }
                        else if (decimal.TryParse(customField.Value, out var decimalResult))
                        {
                            property = new TrimProperty<decimal> { Value = decimalResult };
                        }
                        else
                        {
                            throw new Exception($"Could not parse Decimal value '{customField.Value}'");
                        }
                        break;
                    case UploadFieldTypes.IntegerFieldType:
                        if (string.IsNullOrEmpty(customField.Value))
                        {
                            property = null;
                        }
                        else if (int.TryParse(customField.Value, out var integerResult))
                        {
                            property = new TrimProperty<int> { Value = integerResult };
                        }
                        else
                        {
                            throw new Exception($"Could not parse Integer value '{customField.Value}'");
                        }
                        break;
                    case UploadFieldTypes.LongFieldType:
                        if (string.IsNullOrEmpty(customField.Value))
                        {
                            property = null;
                        }
                        else if (long.TryParse(customField.Value, out var longResult))
                        {
                            property = new TrimProperty<long> { Value = longResult };
                        }
                        else
                        {
                            throw new Exception($"Could not parse Long value '{customField.Value}'");
                        }
                        break;
                    case UploadFieldTypes.StringFieldType:
                    // The String label and any unrecognised label, including Record Number, Record
                    // Uri and Location, store the text unchanged as a string property.
                    default:
                        if (string.IsNullOrEmpty(customField.Value))
                        {
                            property = null;
                        }
                        else
                        {
                            property = new TrimStringProperty { Value = customField.Value };
                        }
                        break;
                }

                parsedFields.Add(fieldId, property);
            }

            return parsedFields;
        }

        static TrimProperty<bool> ParseBooleanField(ITargetField customField)
        {
            // An empty value becomes a property holding false rather than null, unlike the other
            // typed cases in ParseCustomFieldsAsync.
            if (string.IsNullOrEmpty(customField.Value))
            {
                return new TrimProperty<bool> { Value = default };
            }
            else if (_booleanTrueValues.Contains(customField.Value, StringComparer.CurrentCultureIgnoreCase))
            {
                return new TrimProperty<bool> { Value = true };
            }
            else if (_booleanFalseValues.Contains(customField.Value, StringComparer.CurrentCultureIgnoreCase))
            {
                return new TrimProperty<bool> { Value = false };
            }
            else
            {
                throw new Exception($"Could not parse Boolean value '{customField.Value}'");
            }
        }
    }
}
