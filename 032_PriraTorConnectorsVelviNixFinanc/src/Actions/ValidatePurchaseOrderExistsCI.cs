/*
 * Checks whether a purchase order exists in the financial system by turning validation settings
 * into an AND search and fetching one page of purchase order results. SettingDefinitions registers
 * the five text settings whose keys ValidateAsync reads back. ValidateAsync builds the search
 * conditions, creates a client through the connector, fetches the first page and returns Pass if
 * any item came back and Fail if none did. Missing input, client creation failures and thrown
 * exceptions become Error results, and the client is disposed in the finally block when it
 * implements IDisposable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions.Validation;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using PriraTor.WebApps.Connectors.Search;
using Microsoft.Extensions.Logging;
using VelviNix.FinancialsApis;
using VelviNix.FinancialsApis.Search;
using VelviNix.FinancialsApis.Search.SearchFields;

namespace PriraTor.Connectors.VelviNix.Financials.Actions;

internal sealed class ValidatePurchaseOrderExistsCI : IValidator
{
    /// <summary>
    /// These values are the keys under which settings are registered and then read in
    /// ValidateAsync, so changing one changes which setting is read.
    /// </summary>
    private const string API_ENDPOINT_SUFFIX = "ApiEndpointSuffix";
    private const string SUPPLIER_ACCOUNT_NUMBER = "SupplierAccountNumber";
    private const string PURCHASE_ORDER_NUMBER = "PurchaseOrderNumber";
    private const string PURCHASE_ORDER_STATUS = "PurchaseOrderStatus";
    private const string LOCATION_CODE = "LocationCode";

    /// <summary>
    /// Used only to create a fresh client on each validation call.
    /// </summary>
    private readonly Connector _connector;

    public ValidatePurchaseOrderExistsCI(Connector connector)
    {
        _connector = connector;
    }

    /// <summary>
    /// Every setting defaults to empty and has no textbox validation, so blank values reach
    /// ValidateAsync and are handled there; the method always returns true.
    /// </summary>
    public bool SettingDefinitions(IContext context, ISettings settingDefinitions)
    {
        settingDefinitions.AddTextSetting(API_ENDPOINT_SUFFIX, "API Endpoint Suffix", "Customise the suffix to be used to query Purchase Orders Ci API endpoint, or leave blank to use the default", TextBoxValidations.None, string.Empty);
        settingDefinitions.AddTextSetting(SUPPLIER_ACCOUNT_NUMBER, "Supplier Account Number", "The supplier account number to search for.", TextBoxValidations.None, string.Empty);
        settingDefinitions.AddTextSetting(PURCHASE_ORDER_NUMBER, "Purchase Order Number", "The purchase order number to search for.", TextBoxValidations.None, string.Empty);
        settingDefinitions.AddTextSetting(PURCHASE_ORDER_STATUS, "Purchase Order Status", "The purchase order status to search for.", TextBoxValidations.None, string.Empty);
        settingDefinitions.AddTextSetting(LOCATION_CODE, "Purchase Order Location Code", "The purchase order location code to search for.", TextBoxValidations.None, string.Empty);

        return true;
    }

    public async ValueTask<ValidationResult> ValidateAsync(
        IContext context,
        ISettings connectionSettings,
        ClientAuthorisation clientAuthorisation,
        ISettings validationSettings,
        CancellationToken cancellationToken)
    {
        // Declared outside the try so the finally block can dispose it; it stays null if a failure
        // happens before CreateClient, and the null-conditional dispose then does nothing.
        IFinancialsClient? client = null;

        try
        {
            var purchaseOrderNumber = validationSettings[PURCHASE_ORDER_NUMBER].Value;
            // A blank order number passes with no lookup, and this check runs before the account
            // number check, so a blank order number passes even when the account number is
            // missing.
            if (string.IsNullOrWhiteSpace(purchaseOrderNumber))
            {
                return ValidationResult.Pass();
            }

            var searchConditions = new List<SearchCondition<PurchaseOrderCISearchFields>>();

            // SupplierAccountNumber is required
            var accountNumber = validationSettings[SUPPLIER_ACCOUNT_NUMBER].Value;
            if (string.IsNullOrWhiteSpace(accountNumber))
            {
                context.Logger.LogError("Supplier Account Number has not been supplied.");
                return ValidationResult.Error(StatusCodes.ERROR_PROCESSING_REQUEST, "Supplier Account Number has not been supplied.");
            }

            searchConditions.Add(new SearchCondition<PurchaseOrderCISearchFields>
            {
                Field = PurchaseOrderCISearchFields.SupplierAccountNumber,
                Operator = SearchOperators.Equals,
                Value = accountNumber
            });

            // PurchaseOrderNumber
            searchConditions.Add(new SearchCondition<PurchaseOrderCISearchFields>
            {
                Field = PurchaseOrderCISearchFields.OrderNumber,
                Operator = SearchOperators.Equals,
                Value = purchaseOrderNumber
            });

            // PurchaseOrderStatus (optional)
            var status = validationSettings[PURCHASE_ORDER_STATUS].Value;
            // The optional filters use IsNullOrEmpty rather than IsNullOrWhiteSpace, so a
            // whitespace-only status or location is still added as an Equals condition.
            if (!string.IsNullOrEmpty(status))
            {
                searchConditions.Add(new SearchCondition<PurchaseOrderCISearchFields>
                {
                    Field = PurchaseOrderCISearchFields.OrderStatus,
                    Operator = SearchOperators.Equals,
                    Value = status
                });
            }

            // LocationCode (optional)
            var locationCode = validationSettings[LOCATION_CODE].Value;
            if (!string.IsNullOrEmpty(locationCode))
            {
                searchConditions.Add(new SearchCondition<PurchaseOrderCISearchFields>
                {
                    Field = PurchaseOrderCISearchFields.OrderLocationCode,
                    Operator = SearchOperators.Equals,
                    Value = locationCode
                });
            }

            // All conditions must match together: with a status and no location there are three
            // conditions, and with neither optional filter there are two.
            var searchExpression = new AndSearchGrouping<PurchaseOrderCISearchFields>(searchConditions.ToArray());

            string? apiEndpointSuffix = null;
            // An empty suffix is left as null, so RequestOptions receives null rather than an
            // empty string.
            if (!string.IsNullOrEmpty(validationSettings[API_ENDPOINT_SUFFIX].Value))
            {
                apiEndpointSuffix = validationSettings[API_ENDPOINT_SUFFIX].Value;
            }

            var requestOptions = new RequestOptions(1)
            {
                ApiEndpointSuffix = apiEndpointSuffix
            };

            // CreateClient fills client through the out parameter; on a non-success status its
            // errors are returned and no search runs, and any client already set is still disposed
            // in the finally block.
            var clientResult = _connector.CreateClient(context, connectionSettings, out client);
            if (clientResult.Status != StatusCodes.SUCCESS)
            {
                return ValidationResult.Error(clientResult.Status, clientResult.Errors?.ToArray());
            }

            context.Logger.LogInformation(
                "Validating purchase order exists in CI. SupplierAccountNumber={AccountNumber} OrderNumber={OrderNumber}",
                accountNumber, purchaseOrderNumber);

            var searchResults = client!.SearchPurchaseOrderListCIAsync(searchExpression, requestOptions);
            // Only the first page is fetched; TotalCount is logged after it has loaded.
            await searchResults.GetFirstPageAsync(cancellationToken).ConfigureAwait(false);

            context.Logger.LogInformation("Found {TotalCount} results", searchResults.TotalCount);

            // Null Items counts as no match and leads to Fail.
            if (searchResults.Items?.Any() == true)
            {
                return ValidationResult.Pass();
            }

            return ValidationResult.Fail();
        }
        catch (Exception ex)
        {
            // Any exception, including one raised by cancellation during the search, is turned
            // into an Error result carrying the exception message instead of being rethrown.
            context.Logger.LogWarning("Validate purchase order CI exists failed. Ex={ex}", ex);
            return ValidationResult.Error(StatusCodes.ERROR_PROCESSING_REQUEST, ex.Message);
        }
        finally
        {
            (client as IDisposable)?.Dispose();
        }
    }
}
