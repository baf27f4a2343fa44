using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.StaticValueBrowse;
using PriraTor.WebApps.Connectors.Sdk.Actions.Upload;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using Microsoft.Extensions.Logging;
using FluentResults;
using System.Globalization;
using PriraTor.TalviTra.WebApi;
using PriraTor.TalviTra.WebApi.Crm;

namespace PriraTor.Connectors.TalviTra.Actions;

internal sealed class CustomerServiceRequestUpload
    : IUpload
{
    private readonly IAuthorityClientFactoryProvider _clientFactoryProvider;

    public CustomerServiceRequestUpload(IAuthorityClientFactoryProvider clientFactoryProvider)
    {
        _clientFactoryProvider = clientFactoryProvider;
    }

    public Task<ActionResult> GetBuiltinUploadFieldsAsync(IContext context, IFieldSetDefinition uploadFieldSet, CancellationToken cancellationToken)
    {
        // We will allow arbitrary field entry
        uploadFieldSet.AllowArbitraryFieldNameEntry = true;
        uploadFieldSet.AvailableFieldTypes = FieldTypes.All;

        // Description of this service is used and a meta data field in CRM uploads. This
        // adds a builtin field to the field set
        uploadFieldSet.AddField(FieldNames.Description, defaultValue: null, required: false, uploadFieldTypes: FieldTypes.StringOnly, displayFieldType: FieldTypes.String);

        // Category is required to show the relevant checklist items. This is included as a
        // builtin field in the field set. It's a number and not a string so that it can be
        // used in an on value changed event to auto-fill checklist items
        IFieldDefinitionObject category = uploadFieldSet.AddField(FieldNames.Category, defaultValue: null, required: false, uploadFieldTypes: FieldTypes.IntegerOnly, displayFieldType: FieldTypes.Integer);
        // Makes Category browsable, so CreateBrowseProviderForField supplies the list of
        // categories for it.
        category.IsBrowsable = true;

        // Customer Contact Method is used as a upload card field
        uploadFieldSet.AddField(FieldNames.CustomerContactMethod, defaultValue: null, required: false, uploadFieldTypes: FieldTypes.StringOnly, displayFieldType: FieldTypes.String);

        // Requestor is used as a upload card field
        uploadFieldSet.AddField(FieldNames.Requestor, defaultValue: null, required: false, uploadFieldTypes: FieldTypes.IntegerOnly, displayFieldType: FieldTypes.Integer);

        return Task.FromResult(new ActionResult(StatusCodes.Success));
    }

    public async Task<ActionResult> GetCustomUploadFieldsAsync(
        IContext context,
        ISettings connectionSettings,
        ClientAuthorisation clientAuthorisation,
        ISettings uploadSettings,
        IFieldSet uploadFieldSet,
        ICustomFields customFields,
        CancellationToken cancellationToken)
    {
        try
        {
            // Read the category from the upload field set
            string categoryText = uploadFieldSet.BuiltinFields[FieldNames.Category].Value;

            // If the category is missing we cannot try to get the checklist definition
            if (string.IsNullOrEmpty(categoryText))
            {
                context.Logger.LogWarning($"{FieldNames.Category} is required to auto-populate fields");
                
                return new ActionResult(StatusCodes.Error, $"{FieldNames.Category} is required to auto-populate fields");
            }

            // The category text must be a number
            if (!int.TryParse(categoryText, out int categoryId))
            {
                context.Logger.LogWarning($"{FieldNames.Category} is not a valid number. Value={{value}}", categoryText);

                return new ActionResult(StatusCodes.Error, $"{FieldNames.Category} is not a valid number. Value={categoryText}");
            }

            Result<AuthorityClientFactory> clientFactoryResult = _clientFactoryProvider.Create(context, connectionSettings);
            if (clientFactoryResult.IsFailed)
            {
                // The client factory failed, return the errors
                return new ActionResult(StatusCodes.Error, clientFactoryResult.Errors.Select(x => x.Message));
            }

            // Get checklists from CRM definition
            using (var crmClient = clientFactoryResult.Value.Create<CrmClient>())
            {
                var customerRequestDefinition = await crmClient
                    .GetChecklistDefinitionAsync(categoryId, cancellationToken)
                    .ConfigureAwait(false);

                // Any status other than Success is treated as failure, and the API errors are
                // returned as the action's messages.
                if (customerRequestDefinition.Status != ApiResponseListOfChecklistHeaderDefinitionDataStatus.Success)
                {
                    context.Logger.LogWarning("Get CRM category definition failed: {@Errors}", customerRequestDefinition.Errors);

                    return new ActionResult(StatusCodes.Error, customerRequestDefinition.Errors);
                }

                // Loop through the checklist and get the item definitions
                foreach (var checklist in customerRequestDefinition.Result)
                {
                    foreach (var item in checklist.Items)
                    {
                        // The name uses a fixed format. eg Item[100] Name
                        var fullName = $"Item[{item.ItemNumber}] {item.LabelText}";

                        // Don't add duplicates
                        if (!customFields.Contains(fullName))
                        {
                            customFields.AddField(name: fullName, defaultValue: string.Empty, required: false, uploadFieldTypes: FieldTypes.All, displayFieldType: FieldTypes.String);
                        }
                    }
                }
            }

            return new ActionResult(StatusCodes.Success);
        }
        catch (OperationCanceledException)
        {
            // System cancelled
            throw;
        }
        catch (SwaggerException ex)
        {
            context.Logger.LogWarning(ex, "Get custom upload fields failed. {ex}", ex);

            return new ActionResult(StatusCodes.Error, new[]
            {
                "Get custom upload fields failed. Reason=" + ex.Message,
                "Response = " + ex.Response
            });
        }
        catch (Exception ex)
        {
            context.Logger.LogWarning(ex, "Get custom upload fields failed. {ex}", ex);

            return new ActionResult(StatusCodes.Error, $"Get custom upload fields failed. Exception={ex.Message}");
        }
    }

    public bool SettingDefinitions(IContext context, ISettings settingDefinitions)
    {
        // No additional settings
        return true;
    }

    public async Task<ActionResult> UploadDocumentAsync(
        IContext context,
        ISettings connectionSettings,
        ClientAuthorisation clientAuthorisation,
        ISettings uploadSettings,
        IFieldSet uploadFieldSet,
        UploadFileInfo fileInfo,
        IDocumentReferenceCollection documentReferences,
        CancellationToken cancellationToken)
    {
        try
        {
            // Create a CRM request from the upload field set
            var crmRequestResult = new CrmRequestFactory(uploadFieldSet, context.Logger).Create();
            if (crmRequestResult.IsFailed)
            {
                // Only the first error is returned, but every failing step in the factory returns
                // exactly one error anyway.
                return new ActionResult(StatusCodes.Error, crmRequestResult.Errors.First().Message);
            }

            // Create the client factory that holds the shared authentication
            Result<AuthorityClientFactory> clientFactoryResult = _clientFactoryProvider.Create(context, connectionSettings);
            if (clientFactoryResult.IsFailed)
            {
                // The client factory failed, return the errors
                return new ActionResult(StatusCodes.Error, clientFactoryResult.Errors.Select(x => x.Message));
            }

            // Create the client and upload the crm request
            using (var crmClient = clientFactoryResult.Value.Create<CrmClient>())
            {
                var response = await crmClient
                    .CreateCRMAsync(crmRequestResult.Value, cancellationToken)
                    .ConfigureAwait(false);

                if (response.Status != ApiResponseOfCrmResponseStatus.Success)
                {
                    context.Logger.LogWarning("Create CRM failed: {@Errors}", response.Errors);

                    return new ActionResult(StatusCodes.Error, response.Errors);
                }

                // Save the returned id value as a document reference
                string? id = response.Result.Id?.ToString(CultureInfo.InvariantCulture);
                string? moduleReference = response.Result.ModuleReference?.ToString(CultureInfo.InvariantCulture);
                string? formattedAccount = response.Result.FormattedAccount?.ToString(CultureInfo.InvariantCulture);

                // The first argument is the reference key and the second is its display label.
                documentReferences.Add("Id", "Id", id, id);
                documentReferences.Add("ModuleReference", "Module Reference", moduleReference, moduleReference);
                documentReferences.Add("FormattedAccount", "Formatted Account", formattedAccount, formattedAccount);

                return new ActionResult(StatusCodes.Success);
            }
        }
        catch (OperationCanceledException)
        {
            // System cancelled
            throw;
        }
        catch (SwaggerException ex)
        {
            context.Logger.LogWarning(ex, "Create customer service request failed. {ex}", ex);

            return new ActionResult(StatusCodes.Error, new[]
            {
                "Create customer service request failed. Reason=" + ex.Message,
                "Response = " + ex.Response
            });
        }
        catch (Exception ex)
        {
            context.Logger.LogWarning(ex, "Create customer service request failed. {ex}", ex);

            return new ActionResult(StatusCodes.Error, $"Create customer service request failed. Exception={ex.Message}");
        }
    }

    public IStaticValueBrowseProvider? CreateBrowseProviderForField(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings uploadSettings, IFieldObject targetField, IFieldSet currentView)
    {
        // This compares against a literal that matches FieldNames.Category. If that constant is
        // renamed, this check must change with it, or Category stops being browsable.
        if (targetField.Name == "Category")
        {
            return new CrmCategoryUploadBrowseProvider(_clientFactoryProvider, context, connectionSettings);
        }

        // Returns null for every other field, so no other field gets a browse list.
        return default;
    }

    /// <summary>
    /// Field types that can be specified on a custom field or in the upload field set
    /// definition schema
    /// </summary>
    private static class FieldTypes
    {
        public const string Boolean = "Boolean";
        public const string Currency = "Currency";
        public const string Date = "Date";
        public const string Decimal = "Decimal";
        public const string Integer = "Integer";
        public const string String = "String";
        public static string[] BooleanOnly => new[] { Boolean };
        public static string[] CurrencyOnly => new[] { Currency };
        public static string[] DateOnly => new[] { Date };
        public static string[] DecimalOnly => new[] { Decimal };
        public static string[] IntegerOnly => new[] { Integer };
        public static string[] StringOnly => new[] { String };
        /// <summary>
        /// Each access returns a new array, so callers that change it cannot affect other fields.
        /// </summary>
        public static string[] All => new[] { String, Boolean, Currency, Date, Decimal, Integer };
    }

    /// <summary>
    /// Builds a CrmRequest from the field set. Every failure comes back as a Result error rather
    /// than an exception.
    /// </summary>
    private sealed class CrmRequestFactory
    {
        private readonly IFieldSet _fieldSet;
        private readonly Microsoft.Extensions.Logging.ILogger _logger;

        public CrmRequestFactory(IFieldSet fieldSet, Microsoft.Extensions.Logging.ILogger logger)
        {
            _fieldSet = fieldSet;
            _logger = logger;
        }

        /// <summary>
        /// Get a value from the named field in the fieldset and ensure it has a value. The
        /// field name must exist in the field set
        /// </summary>
        /// <param name="fieldName">Name of the field</param>
        private Result<string> GetRequiredValue(string fieldName)
        {
            // Throws if the name is missing from the builtin fields, which the outer catch turns
            // into an error result.
            var field = _fieldSet.BuiltinFields[fieldName];

            // Logs the field value at Information level, before it is validated.
            _logger.LogInformation("Setting field '{FieldName}' = '{FieldValue}'", fieldName, field.Value);

            if (string.IsNullOrEmpty(field.Value))
            {
                _logger.LogWarning("A value is required for upload field {FieldName}", fieldName);

                return new Error("A value is required for upload field " + fieldName);
            }

            return field.Value;
        }

        /// <summary>
        /// Get a value from the named field in the fieldset and ensure it is an integer. The
        /// field name must exist in the field set
        /// </summary>
        /// <param name="fieldName">Name of the field</param>
        private Result<int> GetIntegerValue(string fieldName)
        {
            var field = _fieldSet.BuiltinFields[fieldName];

            _logger.LogInformation("Setting field '{FieldName}' = '{FieldValue}'", fieldName, field.Value);

            if (string.IsNullOrEmpty(field.Value))
            {
                _logger.LogWarning("A value is required for upload field {FieldName}", fieldName);

                return new Error("A value is required for upload field " + fieldName);
            }

            if (!int.TryParse(field.Value, out int value))
            {
                _logger.LogWarning("The value of upload field {FieldName} is not a valid integer. Value={FieldValue}", fieldName, field.Value);

                return new Error("The value of upload field " + fieldName + " is not a valid integer. Value=" + field.Value);
            }

            return value;
        }

        /// <summary>
        /// Get a CrmItemRequest from the specified field which is unpacked to a number from the
        /// field name suffix and the values are unpacked from the value
        /// </summary>
        private Result<CrmItemRequest> GetItemFromField(ITargetField field)
        {
            _logger.LogDebug("Reading item from field '{FieldName}'. Value='{FieldValue}'", field.Name, field.Value);

            // Look for a bracket to split the field name
            // eg Item[101]
            var parts = field.Name.Split(new[] { '[', ']' }, 3);

            // Get the item number from the two
            if (!int.TryParse(parts.ElementAtOrDefault(1) ?? string.Empty, out int number))
            {
                _logger.LogInformation("Item field name suffix is not a valid number. Name={Name}", field.Name);

                return Result.Fail("Item field name suffix is not a valid number. Name=" + field.Name);
            }

            var values = field.Value.Split("|||", StringSplitOptions.TrimEntries | StringSplitOptions.RemoveEmptyEntries);

            _logger.LogInformation("Setting item {Number} = {@Values}", number, values);

            return new CrmItemRequest
            {
                Number = number,
                Values = values.ToList()
            };
        }

        /// <summary>
        /// Creates a list of item requests from the custom fields. Items are custom fields that
        /// have a name starting "Item[" and a value
        /// </summary>
        private Result<List<CrmItemRequest>> GetItems()
        {
            List<CrmItemRequest> items = new();

            foreach (var field in _fieldSet.CustomFields)
            {
                // All CRM check list items must start with Item prefix and have a value (or values)
                if (field.Name.StartsWith("Item[", StringComparison.InvariantCultureIgnoreCase)
                    && !string.IsNullOrEmpty(field.Value))
                {
                    var item = GetItemFromField(field);
                    if (item.IsFailed)
                    {
                        // The first malformed item name stops the whole request. Items already
                        // collected are discarded.
                        return item.ToResult();
                    }

                    items.Add(item.Value);
                }
            }

            return items;
        }

        public Result<CrmRequest> Create()
        {
            // Fields are validated in this order, and only the first failure is reported.
            // UploadDocumentAsync also returns only the first error message.
            var category = GetIntegerValue(FieldNames.Category);
            if (category.IsFailed)
            {
                return category.ToResult();
            }

            var customerContactMethod = GetRequiredValue(FieldNames.CustomerContactMethod);
            if (customerContactMethod.IsFailed)
            {
                return customerContactMethod.ToResult();
            }

            var description = GetRequiredValue(FieldNames.Description);
            if (description.IsFailed)
            {
                return description.ToResult();
            }

            var requestor = GetIntegerValue(FieldNames.Requestor);
            if (requestor.IsFailed)
            {
                return requestor.ToResult();
            }

            // Items are variable
            var items = GetItems();
            if (items.IsFailed)
            {
                return items.ToResult();
            }


            // Description and Contact Method are optional in the field set definition but required
            // here. Category and Requestor must also parse as int, so an empty or non-numeric
            // value fails the upload before any CRM call is made.
            var crmRequest = new CrmRequest
            {
                CategoryId = category.Value,
                CustomerContactMethod = customerContactMethod.Value,
                Description = description.Value,
                Items = items.Value,
                Requestor =
                {
                    Id = requestor.Value
                }
            };
            return crmRequest;
        }
    }

    /// <summary>
    /// Field names used for builtin upload fields
    /// </summary>
    private static class FieldNames
    {
        public const string Description = "Description";
        public const string Category = "Category";
        /// <summary>
        /// These strings are the field names users see and type, so changing them breaks existing
        /// field mappings.
        /// </summary>
        public const string CustomerContactMethod = "Customer Contact Method";
        public const string Requestor = "Requestor";
    }
}
