/*
 * Offers a purchase-invoice search for a financials connector. It advertises one search type whose
 * fields come from a fixed definition list, and turns a submitted query into a search expression
 * using that same list. It runs the expression through the financials client and shapes the
 * returned invoices into search nodes. MakeSearchNodes takes a property list such as the one
 * MakeSearchNodeProperties returns and fills each value through ProcessProperties. Both switches
 * key on the shared Properties names, so a field added to one must be added to the other and to
 * ALL.
 */
using Microsoft.Extensions.Logging;

namespace PriraTor.Connectors.VelviNix.Financials.Actions;

using global::VelviNix.FinancialsApis;
using WebApps.Connectors.Sdk;
using WebApps.Connectors.Sdk.Actions;
using WebApps.Connectors.Sdk.Actions.Search;
using Localisation;

using global::VelviNix.FinancialsApis.Search.SearchFields;

internal class SearchPurchaseInvoices : ISearchHandler<PurchaseInvoiceSearchFields, IPurchaseInvoiceDetails>
{
    /// <summary>
    /// Single source of search fields, read by GetSearchTypesAsync to advertise them and by
    /// LoadSearchParams to translate queries, so an id changed here changes both. Every field
    /// allows equality only. The last argument is the default value: "APINV" for DocumentRegister,
    /// "CAUAP" for SupplierLedgerName, and empty for the rest.
    /// </summary>
    private readonly IReadOnlyList<SearchFieldDefinition<PurchaseInvoiceSearchFields>> _searchFieldDefinitions = new []
    {
        new SearchFieldDefinition<PurchaseInvoiceSearchFields>("DocumentReference", "Document Reference", 
            SearchFieldOperators.EqualsOnly, PurchaseInvoiceSearchFields.DocumentReference, ""),
        new SearchFieldDefinition<PurchaseInvoiceSearchFields>("DocumentRegister", "Document Register", 
            SearchFieldOperators.EqualsOnly, PurchaseInvoiceSearchFields.DocumentRegister, "APINV"),
        new SearchFieldDefinition<PurchaseInvoiceSearchFields>("SupplierAccountNumber", "Supplier Account Number", 
            SearchFieldOperators.EqualsOnly, PurchaseInvoiceSearchFields.SupplierAccountNumber, ""),
        new SearchFieldDefinition<PurchaseInvoiceSearchFields>("SupplierLedgerName", "Supplier Ledger Name", 
            SearchFieldOperators.EqualsOnly, PurchaseInvoiceSearchFields.SupplierLedgerName, "CAUAP"),
        new SearchFieldDefinition<PurchaseInvoiceSearchFields>("InvoiceAmount", "Invoice Amount", 
            SearchFieldOperators.EqualsOnly, PurchaseInvoiceSearchFields.InvoiceAmount, ""),
        new SearchFieldDefinition<PurchaseInvoiceSearchFields>("DocumentStatus", "Document Status", 
            SearchFieldOperators.EqualsOnly, PurchaseInvoiceSearchFields.DocumentStatus, ""),
        new SearchFieldDefinition<PurchaseInvoiceSearchFields>("DocumentDate", "Document Date", 
            SearchFieldOperators.EqualsOnly, PurchaseInvoiceSearchFields.DocumentDate, "")
    };
    
    /// <summary>
    /// Registers no settings, so the settings passed to LoadParams and LoadRequestOptions carry
    /// nothing this class defines.
    /// </summary>
    public void AddSettingsDefinitions(ISettings setting_definitions)
    {
        // none required
    }
    
    public Task<GetSearchTypesResult> GetSearchTypesAsync(IContext context, LocalisationHelper localisation, 
        ConnectionTypes connection_type, CancellationToken cancellation_token)
    {
        // Exactly one search type is returned, identified by "PurchaseInvoices".
        var search = new SearchType("PurchaseInvoices", "Purchase Invoices");
        
        // Fields are added in list order, so the order shown to users follows
        // _searchFieldDefinitions.
        foreach (var definition in _searchFieldDefinitions)
        {
            search.Fields.Add(new(definition.Id, definition.DisplayName, definition.Operators, definition.DefaultValue));
        }
                
        // Completes synchronously, and the cancellation token is never consulted.
        return Task.FromResult(new GetSearchTypesResult(StatusCodes.Success, new[] { search }));
    }

    public global::VelviNix.FinancialsApis.Search.ISearchElement<PurchaseInvoiceSearchFields> LoadSearchParams(
        ISettings settings, LocalisationHelper localisation, ConnectionTypes connection_type, SearchQuery search_query)
    {
        // Uses the same definitions that GetSearchTypesAsync advertised, so field ids in the query
        // line up with the ones offered.
        return search_query.ToSearchExpression(_searchFieldDefinitions);
    }
    
    public RequestOptions LoadRequestOptions(ISettings setting)
    {
        // A fresh default RequestOptions is created on every call, and the setting argument is
        // ignored.
        return new RequestOptions();
    }
    
    public IApiCollection<IPurchaseInvoiceDetails> ExecuteSearchAsync(IContext context, IFinancialsClient client, 
        global::VelviNix.FinancialsApis.Search.ISearchElement<PurchaseInvoiceSearchFields> search_expression, RequestOptions request_options)
    {
        context.Logger.LogInformation("Searching purchase invoices list");
        
        // Returns the client's collection as is without awaiting anything here, so the search runs
        // wherever the caller consumes the collection.
        return client.SearchPurchaseInvoiceListAsync(search_expression, request_options);     
    }

    public IEnumerable<ISearchNode> MakeSearchNodes(IEnumerable<IPurchaseInvoiceDetails> selected_items, IEnumerable<NodeProperty>? properties)
    {
        var nodes = new SearchNodeList();
    
        foreach (var item in selected_items)
        {
            // Both Id and Name derive from UniqueNumber; for example, 1042 gives Id "1042" and
            // Name "Purchase Invoice 1042". When properties is null the node's Properties stays
            // null. Otherwise it is a dictionary keyed by property id, and ToDictionary throws if
            // two properties share an id. Ids unknown to ProcessProperties map to null.
            var node = new SearchNode
            {
                Id = $"{item.UniqueNumber}",
    
                Name = $"Purchase Invoice {item.UniqueNumber}",

                Properties = properties?.ToDictionary(x => x.Id, x => ProcessProperties(item, x.Id))
            };
            
            // Each node passes through AppendAdditionalPropertiesFrom with the same invoice before
            // being added, so output order matches the input order of selected_items.
            nodes.Add(node.AppendAdditionalPropertiesFrom(item));
        }
    
        return nodes;
    }

    public IEnumerable<NodeProperty> MakeSearchNodeProperties(IEnumerable<string>? display_fields, LocalisationHelper localisation)
    {
        var properties = new List<NodeProperty>();

        var fields = new List<string>();
        // A null or empty request means every known property, listed in the HashSet's enumeration
        // order rather than declaration order.
        if (display_fields is null || !display_fields.Any())
        {
            fields.AddRange(Properties.ALL);
        }
        else
        {
            // Unknown names are dropped, but the caller's order and any repeated names are kept.
            // For example, ["Units", "Bogus", "Units"] yields two Units properties, which
            // MakeSearchNodes would then reject as duplicate keys.
            fields.AddRange(display_fields.Where(x => Properties.ALL.Contains(x)));
        }

        foreach (var field in fields)
        {
            // Every field reaching here is already in ALL, so a matching case exists and no
            // default is needed. All properties are typed as strings because ProcessProperties
            // formats every value as text. Amount, Cancel, Comment and Units use the raw id as
            // their label; the others get spaced labels.
            switch (field)
            {
                case Properties.AMOUNT:
                    properties.Add(new NodeProperty(Properties.AMOUNT, Properties.AMOUNT, NodePropertyTypes.String));
                break;
                case Properties.CANCEL:
                    properties.Add(new NodeProperty(Properties.CANCEL, Properties.CANCEL, NodePropertyTypes.String));
                break;
                case Properties.COMMENT:
                    properties.Add(new NodeProperty(Properties.COMMENT, Properties.COMMENT, NodePropertyTypes.String));
                break;
                case Properties.CURRENCY_CODE:
                    properties.Add(new NodeProperty(Properties.CURRENCY_CODE, "Currency Code", NodePropertyTypes.String));
                break;
                case Properties.DOCUMENT_DATE:
                    properties.Add(new NodeProperty(Properties.DOCUMENT_DATE, "Document Date", NodePropertyTypes.String));
                break;
                case Properties.DOCUMENT_REFERENCE:
                    properties.Add(new NodeProperty(Properties.DOCUMENT_REFERENCE, "Document Reference", NodePropertyTypes.String));
                break;
                case Properties.DOCUMENT_REFERENCE_NUMBER:
                    properties.Add(new NodeProperty(Properties.DOCUMENT_REFERENCE_NUMBER, "Document ReferenceNumber", NodePropertyTypes.String));
                break;
                case Properties.DOCUMENT_REGISTER_NAME:
                    properties.Add(new NodeProperty(Properties.DOCUMENT_REGISTER_NAME, "Document RegisterName", NodePropertyTypes.String));
                break;
                case Properties.DOCUMENT_STATUS:
                    properties.Add(new NodeProperty(Properties.DOCUMENT_STATUS, "Document Status", NodePropertyTypes.String));
                break;
                case Properties.FOREIGN_AMOUNT:
                    properties.Add(new NodeProperty(Properties.FOREIGN_AMOUNT, "Foreign Amount", NodePropertyTypes.String));
                break;
                case Properties.POSTING_DATE:
                    properties.Add(new NodeProperty(Properties.POSTING_DATE, "Posting Date", NodePropertyTypes.String));
                break;
                case Properties.POSTING_TIME:
                    properties.Add(new NodeProperty(Properties.POSTING_TIME, "Posting Time", NodePropertyTypes.String));
                break;
                case Properties.UNIQUE_NUMBER:
                    properties.Add(new NodeProperty(Properties.UNIQUE_NUMBER, "Unique Number", NodePropertyTypes.String));
                break;
                case Properties.UNITS:
                    properties.Add(new NodeProperty(Properties.UNITS, Properties.UNITS, NodePropertyTypes.String));
                break;
            }        
        }
        
        return properties;
    }
    
    /// <summary>
    /// Names shared by MakeSearchNodeProperties, ProcessProperties and the ALL filter; a name
    /// missing from ALL can never be requested, even if both switches handle it.
    /// </summary>
    private class Properties
    {
        public const string AMOUNT = "Amount";
        public const string CANCEL = "Cancel";
        public const string COMMENT = "Comment";
        public const string CURRENCY_CODE = "CurrencyCode";
        public const string DOCUMENT_DATE = "DocumentDate";
        public const string DOCUMENT_REFERENCE = "DocumentReference";
        public const string DOCUMENT_REFERENCE_NUMBER = "DocumentReferenceNumber";
        public const string DOCUMENT_REGISTER_NAME = "DocumentRegisterName";
        public const string DOCUMENT_STATUS = "DocumentStatus";
        public const string FOREIGN_AMOUNT = "ForeignAmount";
        public const string POSTING_DATE = "PostingDate";
        public const string POSTING_TIME = "PostingTime";
        public const string UNIQUE_NUMBER = "UniqueNumber";
        public const string UNITS = "Units";

        /// <summary>
        /// Acts as the whitelist for display fields and as the full default list when none are
        /// requested.
        /// </summary>
        public static readonly HashSet<string> ALL = new ()
        {
            AMOUNT, CANCEL, COMMENT, CURRENCY_CODE, DOCUMENT_DATE, DOCUMENT_REFERENCE, DOCUMENT_REFERENCE_NUMBER,
            DOCUMENT_REGISTER_NAME, DOCUMENT_STATUS, FOREIGN_AMOUNT, POSTING_DATE, POSTING_TIME, UNIQUE_NUMBER, UNITS
        };
    }

   /// <summary>
   /// Maps a property id to the invoice value as text, and returns null for any id it does not
   /// recognise. String members such as Comment or DocumentDate are returned unchanged, so they may
   /// themselves be null. Amount, ForeignAmount, PostingTime, UniqueNumber and Units are formatted
   /// through string interpolation, which uses the current culture.
   /// </summary>
   internal static string? ProcessProperties(IPurchaseInvoiceDetails invoice, string property_name)
   {
       switch (property_name)
       {
           case Properties.AMOUNT:
               return $"{invoice.Amount}";
           case Properties.CANCEL:
               return invoice.Cancel;
           case Properties.COMMENT:
               return invoice.Comment;
           case Properties.CURRENCY_CODE:
               return invoice.CurrencyCode;
           case Properties.DOCUMENT_DATE:
               return invoice.DocumentDate;
           case Properties.DOCUMENT_REFERENCE:
               return invoice.DocumentReference;
           case Properties.DOCUMENT_REFERENCE_NUMBER:
               return invoice.DocumentReferenceNumber;
           case Properties.DOCUMENT_REGISTER_NAME:
               return invoice.DocumentRegisterName;
           case Properties.DOCUMENT_STATUS:
               return invoice.DocumentStatus;
           case Properties.FOREIGN_AMOUNT:
               return $"{invoice.ForeignAmount}";
           case Properties.POSTING_DATE:
               return invoice.PostingDate;
           case Properties.POSTING_TIME:
               return $"{invoice.PostingTime}";
           case Properties.UNIQUE_NUMBER:
               return $"{invoice.UniqueNumber}";
           case Properties.UNITS:
               return $"{invoice.Units}";

           default:
               return null;
       }
   }
}
