/*
 * Decides whether a purchase order exists for a supplier account and order number, optionally
 * narrowed by purchasing system, status, references and user fields. SettingDefinitions declares
 * ten text settings that ValidateAsync reads back under the same keys. ValidateAsync turns each
 * non-blank value into an Equal condition and joins them all with AND. It then creates a
 * financials client through the Connector and fetches the first page of a purchase-order search. A
 * blank order number passes without searching. Matching items give Pass, no items give Fail, and a
 * missing supplier account, client failure or exception gives Error. The client is declared
 * outside the try so the finally block can dispose it on every exit after it is created.
 */
using PriraTor.WebApps.Connectors.Sdk.Actions.Validation;
using PriraTor.WebApps.Connectors.Sdk;
using Microsoft.Extensions.Logging;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using VelviNix.FinancialsApis;
using VelviNix.FinancialsApis.Search;
using VelviNix.FinancialsApis.Search.SearchFields;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace PriraTor.Connectors.VelviNix.Financials.Actions
{
    /// <summary>
    ///  Validates a Purchase Order exists.
    /// </summary>
    internal sealed class ValidatePurchaseOrderExists : IValidator, IActionProvider
    {
        /// <summary>
        /// Each key names both a declared setting and the value read in ValidateAsync, so the two
        /// stay in step through these constants.
        /// </summary>
        private const string API_ENDPOINT_SUFFIX = "ApiEndpointSuffix";
        private const string PURCHASING_SYSTEM = "PurchasingSystem";
        private const string SUPPLIER_ACCOUNT_NUMBER = "SupplierAccountNumber";
        private const string PURCHASE_ORDER_NUMBER = "PurchaseOrderNumber";
        private const string PURCHASE_ORDER_STATUS = "PurchaseOrderStatus";
        private const string REFERENCE1 = "Reference1";
        private const string REFERENCE2 = "Reference2";
        private const string USER_FIELD1 = "UserField1";
        private const string USER_FIELD2 = "UserField2";
        private const string USER_FIELD3 = "UserField3";

        private readonly Connector _connector;

        /// <inheritdoc cref="ValidatePurchaseOrderExists" />
        public ValidatePurchaseOrderExists(Connector connector)
        {
            _connector = connector;
        }

        /// <inheritdoc cref="IActionProvider.SettingDefinitions(IContext, ISettings)" />
        public bool SettingDefinitions(IContext context, ISettings settingDefinitions)
        {
            // All ten settings default to empty with no text-box validation. Emptiness means "no
            // filter" for the optional ones, Pass for the order number and an error for the
            // supplier account.
            settingDefinitions.AddTextSetting(API_ENDPOINT_SUFFIX, "API Endpoint Suffix", "Customise the suffix to be used to query Purchase Orders Ci API endpoint, or leave blank to use the default", TextBoxValidations.None, string.Empty);
            settingDefinitions.AddTextSetting(PURCHASING_SYSTEM, "Purchasing System", "The purchasing system to search within, or leave blank to search all.", TextBoxValidations.None, string.Empty);
            settingDefinitions.AddTextSetting(SUPPLIER_ACCOUNT_NUMBER, "Supplier Account Number", "The supplier account number to search for.", TextBoxValidations.None, string.Empty);
            settingDefinitions.AddTextSetting(PURCHASE_ORDER_NUMBER, "Purchase Order Number", "The purchase order number to search for.", TextBoxValidations.None, string.Empty);
            settingDefinitions.AddTextSetting(PURCHASE_ORDER_STATUS, "Purchase Order Status", "The purchase order status to search for.", TextBoxValidations.None, string.Empty);
            settingDefinitions.AddTextSetting(REFERENCE1, "Reference 1", "Filter purchase orders on the Reference1 field.", TextBoxValidations.None, string.Empty);
            settingDefinitions.AddTextSetting(REFERENCE2, "Reference 2", "Filter purchase orders on the Reference2 field.", TextBoxValidations.None, string.Empty);
            settingDefinitions.AddTextSetting(USER_FIELD1, "User Field 1", "Filter purchase orders on the UserField1 field.", TextBoxValidations.None, string.Empty);
            settingDefinitions.AddTextSetting(USER_FIELD2, "User Field 2", "Filter purchase orders on the UserField2 field.", TextBoxValidations.None, string.Empty);
            settingDefinitions.AddTextSetting(USER_FIELD3, "User Field 3", "Filter purchase orders on the UserField3 field.", TextBoxValidations.None, string.Empty);
            return true;
        }

        /// <inheritdoc cref="IValidator.ValidateAsync(IContext, ISettings, ClientAuthorisation, ISettings, CancellationToken)" />
        public async ValueTask<ValidationResult> ValidateAsync(IContext context, ISettings connectionSettings, ClientAuthorisation? clientAuthorisation, ISettings validationSettings, CancellationToken cancellationToken)
        {
            // Declared before the try so the finally block can reach it. It stays null on the
            // early returns, so nothing is disposed on those paths.
            IFinancialsClient? client = null;
            
            try
            {
                // The order number is read first: when it is blank the method passes before any
                // other setting is checked, even a missing supplier account.
                var orderNumber = validationSettings[PURCHASE_ORDER_NUMBER].Value;
                if (string.IsNullOrWhiteSpace(orderNumber))
                {
                    return ValidationResult.Pass();
                }

                // Every condition uses Equal, and the list is later combined with AND, so each
                // extra filter can only narrow the matches.
                var searchConditions = new List<SearchCondition<PurchaseOrderSearchFields>>();

                // An optional purchasing system filter
                var purchasingSystem = validationSettings[PURCHASING_SYSTEM].Value;
                // A blank purchasing system adds no condition, so orders from every system are
                // searched.
                if (!string.IsNullOrWhiteSpace(purchasingSystem))
                {
                    searchConditions.Add(new SearchCondition<PurchaseOrderSearchFields>
                    {
                        Field = PurchaseOrderSearchFields.PurchasingSystem,
                        Operator = SearchOperators.Equal,
                        Value = purchasingSystem,
                    });
                }

                // The purchasing-system condition may already be in the list; if the supplier
                // account is missing, the list is dropped along with the error result.
                var supplierAccountNumber = validationSettings[SUPPLIER_ACCOUNT_NUMBER].Value;
                if (string.IsNullOrWhiteSpace(supplierAccountNumber))
                {
                    context.Logger.LogError("Supplier Account Number has not been supplied.");
                    return ValidationResult.Error(StatusCodes.Invalid, "Supplier Account Number has not been supplied.");
                }
                // The supplier account and order number are always added, so the search has at
                // least two conditions.
                searchConditions.Add(new SearchCondition<PurchaseOrderSearchFields>
                {
                    Field = PurchaseOrderSearchFields.SupplierAccountNumber,
                    Operator = SearchOperators.Equal,
                    Value = supplierAccountNumber,
                });
                
                searchConditions.Add(new SearchCondition<PurchaseOrderSearchFields>
                {
                    Field = PurchaseOrderSearchFields.PurchaseOrderNumber,
                    Operator = SearchOperators.Equal,
                    Value = orderNumber,
                });
                
                // The optional filters from here on are skipped only when their value is null or
                // empty, not when it is whitespace.
                var purchaseOrderStatus = validationSettings[PURCHASE_ORDER_STATUS].Value;
                if (!string.IsNullOrEmpty(purchaseOrderStatus))
                {
                    searchConditions.Add(new SearchCondition<PurchaseOrderSearchFields>
                    {
                        Field = PurchaseOrderSearchFields.PurchaseOrderStatus,
                        Operator = SearchOperators.Equal,
                        Value = purchaseOrderStatus,
                    });
                }

                var reference1 = validationSettings[REFERENCE1].Value;
                if (!string.IsNullOrEmpty(reference1))
                {
                    searchConditions.Add(new SearchCondition<PurchaseOrderSearchFields>
                    {
                        Field = PurchaseOrderSearchFields.Reference1,
                        Operator = SearchOperators.Equal,
                        Value = reference1,
                    });
                }

                var reference2 = validationSettings[REFERENCE2].Value;
                if (!string.IsNullOrEmpty(reference2))
                {
                    searchConditions.Add(new SearchCondition<PurchaseOrderSearchFields>
                    {
                        Field = PurchaseOrderSearchFields.Reference2,
                        Operator = SearchOperators.Equal,
                        Value = reference2,
                    });
                }

                var userField1 = validationSettings[USER_FIELD1].Value;
                if (!string.IsNullOrEmpty(userField1))
                {
                    searchConditions.Add(new SearchCondition<PurchaseOrderSearchFields>
                    {
                        Field = PurchaseOrderSearchFields.UserField1,
                        Operator = SearchOperators.Equal,
                        Value = userField1,
                    });
                }

                var userField2 = validationSettings[USER_FIELD2].Value;
                if (!string.IsNullOrEmpty(userField2))
                {
                    searchConditions.Add(new SearchCondition<PurchaseOrderSearchFields>
                    {
                        Field = PurchaseOrderSearchFields.UserField2,
                        Operator = SearchOperators.Equal,
                        Value = userField2,
                    });
                }

                var userField3 = validationSettings[USER_FIELD3].Value;
                if (!string.IsNullOrEmpty(userField3))
                {
                    searchConditions.Add(new SearchCondition<PurchaseOrderSearchFields>
                    {
                        Field = PurchaseOrderSearchFields.UserField3,
                        Operator = SearchOperators.Equal,
                        Value = userField3,
                    });
                }

                // Example: supplier S1, order PO9 and status Open give three conditions, and a
                // purchase order must match all three.
                var filter = new AndSearchGrouping<PurchaseOrderSearchFields>(searchConditions.ToArray());

                // The suffix stays null when the setting is empty, so RequestOptions receives no
                // suffix.
                string? apiEndpointSuffix = null;

                if (!string.IsNullOrEmpty(validationSettings[API_ENDPOINT_SUFFIX].Value))
                {
                    apiEndpointSuffix = validationSettings[API_ENDPOINT_SUFFIX].Value;
                }

                var requestOptions = new RequestOptions(1)
                {
                    ApiEndpointSuffix = apiEndpointSuffix
                };

                // The client comes back through the out parameter, so it is assigned to the outer
                // variable and reaches the finally block. A status other than Valid is passed on
                // together with its errors.
                var apiCreationResult = _connector.CreateClient(context, connectionSettings, out client);
                
                if (apiCreationResult.Status != StatusCodes.Valid)
                {
                    return ValidationResult.Error(apiCreationResult.Status, apiCreationResult.Errors?.ToArray());
                }

                context.Logger.LogInformation("Validating purchase order exists. SupplierAccountNumber={AccountNumber} OrderNumber={OrderNumber}", supplierAccountNumber, orderNumber);
                
                // The search call is given CancellationToken.None, while the caller's token goes
                // to GetFirstPageAsync. Cancellation therefore applies to fetching the page.
                var searchResults = client!.SearchPurchaseOrderListAsync(filter, requestOptions, CancellationToken.None);
                await searchResults.GetFirstPageAsync(cancellationToken).ConfigureAwait(false);
                
                // TotalCount is only logged; the outcome depends on the Items loaded by the first
                // page.
                context.Logger.LogInformation("Found {TotalCount} results", searchResults.TotalCount);
                
                // Any item on the first page is enough for Pass; null or empty Items fall through
                // to Fail.
                if (searchResults.Items?.Any() == true)
                {
                    return ValidationResult.Pass();
                }

                // Fail, unlike the Error returns, reports a search that completed and found no
                // matching order.
                return ValidationResult.Fail();
                
            }
            catch (Exception ex)
            {
                // Exceptions, including cancellation, become an Invalid error carrying the
                // exception message, and the finally block still disposes any created client.
                context.Logger.LogWarning("Validate purchase order exists failed. Ex={ex}", ex);
                return ValidationResult.Error(StatusCodes.Invalid, ex.Message);
            } 
            finally
            {
                (client as IDisposable)?.Dispose();
            }
        }
    }
}
