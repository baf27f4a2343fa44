/*
 * Decides whether a purchase invoice already exists in the financials system. It turns the
 * validator settings into an AND-combined purchase invoice search and checks whether that search
 * returns any row. SettingDefinitions declares the text settings, each keyed by one of the
 * constants below, and ValidateAsync reads them back by the same keys. ValidateAsync builds a
 * client through the connector and adds one equality condition per non-blank setting, sending the
 * document status through ConvertDocumentStatusToSearchCondition and ParseQuotedValueList for list
 * syntax. It then asks for a single result. A match yields Fail, no match yields Pass, and any
 * thrown exception yields an ActionError; a created client is disposed in every case.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions.Validation;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using Microsoft.Extensions.Logging;
using VelviNix.FinancialsApis;
using VelviNix.FinancialsApis.Search;
using VelviNix.FinancialsApis.Search.SearchFields;

namespace PriraTor.Connectors.VelviNix.Financials.Actions
{
    /// <summary>
    /// Checks for duplicate Purchase Invoice Records.
    /// </summary>
    internal sealed class DuplicateInvoiceCheckValidator : IValidator
    {
        /// <summary>
        /// Each key is used both to declare a setting and to read it back in ValidateAsync, so the
        /// two always agree.
        /// </summary>
        private const string DOCUMENT_REGISTER = "DocumentRegister";
        private const string SUPPLIER_LEDGER_NAME = "SupplierLedgerName";
        private const string SUPPLIER_ACCOUNT_NUMBER = "SupplierAccountNumber";
        private const string DOCUMENT_REFERENCE = "DocumentReference";
        private const string DOCUMENT_STATUS = "DocumentStatus";
        private const string DOCUMENT_DATE = "DocumentDate";
        private const string INVOICE_AMOUNT = "InvoiceAmount";

        /// <summary>
        /// Supplies CreateClient, which builds a new financials client on each ValidateAsync call.
        /// </summary>
        private readonly Connector _connector;

        public DuplicateInvoiceCheckValidator(Connector connector)
        {
            _connector = connector;
        }

        /// <summary>
        /// Always returns true. The register and ledger defaults are literal codes that can be
        /// cleared to widen the search to all registers or ledgers, and only the document reference
        /// defaults to a template token.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings settingDefinitions)
        {
            settingDefinitions.AddTextSetting(DOCUMENT_REGISTER, "Document Register",
                "The document register to search.",
                defaultValue: "APINV");

            settingDefinitions.AddTextSetting(SUPPLIER_LEDGER_NAME, "Supplier Ledger Name",
                "The supplier ledger name to search.",
                defaultValue: "CAUAP");

            settingDefinitions.AddTextSetting(SUPPLIER_ACCOUNT_NUMBER, "Supplier Account Number",
                "The supplier account number to search for.",
                defaultValue: string.Empty);

            // Whatever value this setting holds at validation time is searched as an exact match;
            // a blank value makes ValidateAsync pass without searching.
            settingDefinitions.AddTextSetting(DOCUMENT_REFERENCE, "Document Reference",
                "The document reference to search for.",
                defaultValue: "{{fieldValue}}");

            // The syntax in this help text is what ConvertDocumentStatusToSearchCondition
            // recognises. The prefixes are matched case-sensitively, so a lowercase 'in (' is
            // searched as one literal status.
            settingDefinitions.AddTextSetting(DOCUMENT_STATUS, "Document Status",
                "Search on the document status field or leave blank to ignore.\r\n\r\nExamples:\r\n- To exact match single value\r\n  Posted\r\n\r\n- To match any item in a list\r\n  IN (\"Issued\",\"Posted\")\r\n\r\n- To not match any item in a list\r\n  NOT IN (\"Issued\",\"Posted\")",
                defaultValue: string.Empty);

            settingDefinitions.AddTextSetting(DOCUMENT_DATE, "Document Date",
                "Search on the document date field for an exact match (e.g. 2023-02-27). Ignored when blank.",
                defaultValue: string.Empty);

            // Despite the setting name, this value is matched against the PostedAmount search
            // field.
            settingDefinitions.AddTextSetting(INVOICE_AMOUNT, "Invoice Amount",
                "The Invoice Amount to search for.",
                defaultValue: "");

            return true;
        }

        /// <summary>
        /// Settings are checked before any client exists. A blank reference passes at once, a blank
        /// account number returns an error, and a blank register or ledger only widens the search.
        /// </summary>
        public async ValueTask<ValidationResult> ValidateAsync(IContext context, ISettings connectionSettings,
            ClientAuthorisation clientAuthorisation, ISettings validationSettings, CancellationToken cancellationToken)
        {
            // Declared outside the try so the finally block can see it; it stays null on the early
            // returns and if CreateClient throws.
            IFinancialsClient client = null;

            try
            {
                // Get validation parameters.
                var documentReference = validationSettings[DOCUMENT_REFERENCE].Value;
                if (string.IsNullOrWhiteSpace(documentReference))
                {
                    // With no reference there is nothing to compare, so a blank reference is never
                    // treated as a duplicate.
                    return ValidationResult.Pass();
                }

                var documentRegister = validationSettings[DOCUMENT_REGISTER].Value;
                if (string.IsNullOrWhiteSpace(documentRegister))
                {
                    context.Logger.LogWarning("Document Register has not been supplied, this will search all registers.");
                }

                var supplierLedgerName = validationSettings[SUPPLIER_LEDGER_NAME].Value;
                if (string.IsNullOrWhiteSpace(supplierLedgerName))
                {
                    context.Logger.LogWarning("Supplier Ledger Name has not been supplied, this will search all ledgers.");
                }

                var supplierAccountNumber = validationSettings[SUPPLIER_ACCOUNT_NUMBER].Value;
                if (string.IsNullOrWhiteSpace(supplierAccountNumber))
                {
                    context.Logger.LogError("Supplier Account Number has not been supplied.");
                    // Returned before a client is created; the account number is the only supplier
                    // filter that is always part of the search.
                    return ValidationResult.Error(StatusCodes.ActionError, "Supplier Account Number has not been supplied.");
                }

                // Create T1 financials client.
                var conversionResult = _connector.CreateClient(context, connectionSettings, out client);
                if (conversionResult.Status != StatusCodes.Success)
                {
                    // Errors may be null, in which case null is passed on instead of an array.
                    return ValidationResult.Error(conversionResult.Status, conversionResult.Errors?.ToArray());
                }

                // Search criteria.    
                var criteria = new List<SearchCondition<PurchaseInvoiceSearchFields>>();

                // Optional conditions are added only when non-blank. Every condition uses Equals
                // and all are joined by AND below, so each filled setting narrows the match.
                if (!string.IsNullOrWhiteSpace(documentRegister))
                {
                    criteria.Add(new SearchCondition<PurchaseInvoiceSearchFields>()
                    {
                        Field = PurchaseInvoiceSearchFields.DocumentRegister,
                        Operator = SearchOperators.Equals,
                        Value = documentRegister
                    });
                }

                if (!string.IsNullOrWhiteSpace(supplierLedgerName))
                {
                    criteria.Add(new SearchCondition<PurchaseInvoiceSearchFields>()
                    {
                        Field = PurchaseInvoiceSearchFields.SupplierLedgerName,
                        Operator = SearchOperators.Equals,
                        Value = supplierLedgerName
                    });
                }

                // Account number and reference are always added because both were checked
                // non-blank above.
                criteria.Add(new SearchCondition<PurchaseInvoiceSearchFields>()
                {
                    Field = PurchaseInvoiceSearchFields.SupplierAccountNumber,
                    Operator = SearchOperators.Equals,
                    Value = supplierAccountNumber
                });

                criteria.Add(new SearchCondition<PurchaseInvoiceSearchFields>()
                {
                    Field = PurchaseInvoiceSearchFields.DocumentReference,
                    Operator = SearchOperators.Equals,
                    Value = documentReference
                });

                var documentStatus = validationSettings[DOCUMENT_STATUS].Value;
                if (!string.IsNullOrWhiteSpace(documentStatus))
                {
                    criteria.Add(ConvertDocumentStatusToSearchCondition(documentStatus));
                }

                var documentDate = validationSettings[DOCUMENT_DATE].Value;
                // The raw setting text, e.g. 2023-02-27, is sent as the value with no date parsing
                // here.
                if (!string.IsNullOrWhiteSpace(documentDate))
                {
                    criteria.Add(new SearchCondition<PurchaseInvoiceSearchFields>()
                    {
                        Field = PurchaseInvoiceSearchFields.DocumentDate,
                        Operator = SearchOperators.Equals,
                        Value = documentDate
                    });
                }

                var invoiceAmount = validationSettings[INVOICE_AMOUNT].Value;
                if (!string.IsNullOrWhiteSpace(invoiceAmount))
                {
                    criteria.Add(new SearchCondition<PurchaseInvoiceSearchFields>()
                    {
                        Field = PurchaseInvoiceSearchFields.PostedAmount,
                        Operator = SearchOperators.Equals,
                        Value = invoiceAmount
                    });
                }

                var searchCriteria = new AndSearchGrouping<PurchaseInvoiceSearchFields>(criteria.ToArray());
                // A page size of 1 is enough because only the existence of at least one match
                // decides the result.
                var requestOptions = new global::VelviNix.FinancialsApis.RequestOptions(pageSize: 1);

                context.Logger.LogInformation("Searching for duplicate invoice. SupplierAccountNumber={AccountNumber} DocumentReference={DocumentReference}",
                    supplierAccountNumber, documentReference);

                // Perform search.
                var searchResults = client.SearchPurchaseInvoiceListAsync(searchCriteria, requestOptions, cancellationToken);

                // Force http request.
                _ = await searchResults.GetFirstPageAsync(cancellationToken).ConfigureAwait(false);

                // TotalCount and Items are read only after the first page has been awaited above.
                context.Logger.LogInformation("Found {TotalCount} results", searchResults.TotalCount);

                // Return validation result.
                if (searchResults.Items?.Any() is true)
                {
                    // Reached only when Items is non-null and non-empty; a null Items falls
                    // through to Pass.
                    return ValidationResult.Fail();
                }

                return ValidationResult.Pass();
            }
            catch (Exception ex)
            {
                // Any exception from reading settings, creating the client or searching becomes an
                // ActionError carrying only its message, while the full exception is logged.
                context.Logger.LogWarning("Duplicate invoice check failed. Ex={ex}", ex);
                return ValidationResult.Error(StatusCodes.ActionError, ex.Message);
            }
            finally
            {
                // Runs on every return, including the early Pass and Error returns where client is
                // still null and nothing is disposed.
                if (client is IDisposable disposableClient)
                {
                    disposableClient.Dispose();
                }
            }
        }

        // T1 Search Conditions can support multi-value search operators, e.g. IN, NOT IN.
        private static SearchCondition<PurchaseInvoiceSearchFields> ConvertDocumentStatusToSearchCondition(string documentStatus)
        {
            // Example: NOT IN ("Issued","Posted") is 26 characters long. Substring(8, 17) drops
            // the 8-character prefix and the closing parenthesis, leaving "Issued","Posted" for
            // ParseQuotedValueList.
            if (documentStatus.StartsWith("NOT IN (") && documentStatus.EndsWith(')'))
            {
                return new SearchCondition<PurchaseInvoiceSearchFields>()
                {
                    Field = PurchaseInvoiceSearchFields.DocumentStatus,
                    Operator = SearchOperators.NotInList,
                    Values = ParseQuotedValueList(documentStatus.Substring(8, documentStatus.Length - 8 - 1))
                };
            }

            // "IN (" is 4 characters, so IN ("Posted") (length 13) gives Substring(4, 8), which is
            // "Posted". IN () gives an empty inner string, which becomes one empty value.
            if (documentStatus.StartsWith("IN (") && documentStatus.EndsWith(')'))
            {
                return new SearchCondition<PurchaseInvoiceSearchFields>()
                {
                    Field = PurchaseInvoiceSearchFields.DocumentStatus,
                    Operator = SearchOperators.InList,
                    Values = ParseQuotedValueList(documentStatus.Substring(4, documentStatus.Length - 4 - 1))
                };
            }

            // Anything else, including text with an IN prefix but no closing parenthesis, is
            // matched as one exact status.
            return new SearchCondition<PurchaseInvoiceSearchFields>()
            {
                Field = PurchaseInvoiceSearchFields.DocumentStatus,
                Operator = SearchOperators.Equals,
                Value = documentStatus
            };
        }

        /// <summary>
        /// Splits on every comma, trims spaces but not tabs, and removes one surrounding pair of
        /// double quotes; unquoted items are kept trimmed. Commas inside quotes also split.
        /// Example: ' "Issued" , Posted' becomes Issued and Posted.
        /// </summary>
        private static string[] ParseQuotedValueList(string valueList)
        {
            string UnquoteValue(string value)
            {
                var trimmed = value.Trim(' ');
                if (trimmed.StartsWith('\"') && trimmed.EndsWith('\"'))
                {
                    return trimmed.Substring(1, trimmed.Length - 2);
                }

                return trimmed;
            }

            return valueList.Split(',').Select(UnquoteValue).ToArray();
        }
    }
}
