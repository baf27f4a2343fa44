/*
 * Wraps the Xero accounting API for one tenant: it reads reference and transactional lists, and it
 * writes invoices, bank transactions, credit notes, payments, contacts and attachments. Each call
 * builds a lambda, and the inherited InvokeAsync or InvokeWithPagingAsync helpers run it with an
 * AccountingApi and request options that carry the access token and tenant ID. List reads go
 * through QueryItemsWithCaching. That method either passes the where clause and limit straight to
 * the API, or loads the full list once into a per-tenant cache and filters it in memory with
 * dynamic LINQ. Most write methods catch exceptions and report them through ApiResult instead of
 * throwing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Net.Http;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using PriraTor.WebApps.Connectors.Common.Cache;
using Xero.NetStandard.OAuth2.Api;
using Xero.NetStandard.OAuth2.Client;
using Xero.NetStandard.OAuth2.Model.Accounting;
using PriraTor.Connectors.Xero.Library.Extensions;

namespace PriraTor.Connectors.Xero.Library;

/// <summary>
/// Inherits _logger, _session, TenantId and the invoke helpers from XeroClientBase, and the methods
/// below use all of them.
/// </summary>
internal class XeroClient : XeroClientBase
{
    /// <summary>
    /// All state is handed to the base constructor, so the tenant given here is the one that every
    /// request and every cache lookup in this class is made against.
    /// </summary>
    public XeroClient(ILogger logger, IXeroSession session, Guid tenant_id)
        : base(logger, session, tenant_id)
    {
    }
 
    /// <summary>
    /// Contacts are read page by page, so a large contact list is gathered across several requests
    /// rather than one.
    /// </summary>
    public Task<List<Contact>> GetContactsAsync(string? linq_where_clause, int max_results, bool use_cache)
    {
        const string cache_name = "Contacts";

        // Defined as a local function so it can be passed to QueryItemsWithCaching. The cache path
        // calls it with an empty clause and a limit of 0 to load everything, while the uncached
        // path passes the caller's clause and limit through unchanged.
        async Task<List<Contact>?> query_method(string local_where_clause, int local_max_results)
        {
            // The paging helper receives three things: a request builder that reads options.Page,
            // a selector that pulls the contact list out of each page, and the result limit, so
            // that it can decide how many pages to fetch.
            return await InvokeWithPagingAsync<Contacts, Contact>(
                    (AccountingApi api, PagedRequestOptions options) =>
                    {
                        return api.GetContactsAsyncWithHttpInfo(
                            accessToken: options.AccessToken,
                            xeroTenantId: options.TenantId,
                            ifModifiedSince: null,
                            where: local_where_clause.NullIfEmpty(),
                            order: null,
                            iDs: null,
                            page: options.Page,
                            includeArchived: null,
                            summaryOnly: null,
                            searchTerm: null);
                    },
                    (Contacts page_result) => { return page_result._Contacts; },
                    local_max_results)
                    .ConfigureAwait(false);
        }

        // When use_cache is true, max_results is not applied to the cached result; only the where
        // clause filters it.
        return QueryItemsWithCaching(cache_name, query_method, linq_where_clause, max_results, use_cache);
    }

    public Task<List<Account>> GetAccountsAsync(string? linq_where_clause, int max_results, bool use_cache)
    {
        const string cache_name = "Accounts";

        // Accounts come back in a single unpaged call, so any limit is applied locally after the
        // whole list has arrived.
        async Task<List<Account>?> query_method(string local_where_clause, int local_max_results)
        {
            Accounts result = await InvokeAsync<Accounts>(
                (AccountingApi api, RequestOptions options) =>
                {
                    return api.GetAccountsAsyncWithHttpInfo(
                        accessToken: options.AccessToken,
                        xeroTenantId: options.TenantId,
                        ifModifiedSince: null,
                        where: local_where_clause.NullIfEmpty(),
                        order: null);
                })
                .ConfigureAwait(false);

            // A limit of 0 or below means no limit. For example, with 10 accounts returned and
            // local_max_results 3, Take gives the first 3 in API order. If the response has no
            // list, the null-conditional operator returns null instead of throwing.
            return (local_max_results <= 0) ? result._Accounts : result._Accounts?.Take(local_max_results).ToList();
        }

        return QueryItemsWithCaching(cache_name, query_method, linq_where_clause, max_results, use_cache);
    }

    /// <summary>
    /// unit_decimal_places is forwarded as the API's unitdp parameter and shapes only the uncached
    /// request. A cache built by an earlier call keeps whatever precision that call used.
    /// </summary>
    public Task<List<Item>> GetItemsAsync(string? linq_where_clause, int max_results, bool use_cache, int? unit_decimal_places)
    {
        const string cache_name = "Items";

        // Captures unit_decimal_places from the outer method, so a cache refresh triggered later
        // reuses the value from the call that performs the refresh.
        async Task<List<Item>?> query_method(string local_where_clause, int local_max_results)
        {
            Items result = await InvokeAsync<Items>(
                (AccountingApi api, RequestOptions options) =>
                {
                    return api.GetItemsAsyncWithHttpInfo(
                        accessToken: options.AccessToken,
                        xeroTenantId: options.TenantId,
                        ifModifiedSince: null,
                        where: local_where_clause.NullIfEmpty(),
                        order: null,
                        unitdp: unit_decimal_places);
                })
                .ConfigureAwait(false);

            // Same limit rule as for accounts: 0 or below returns every item, and a positive value
            // keeps only the leading items.
            return (local_max_results <= 0) ? result._Items : result._Items?.Take(local_max_results).ToList();
        }

        return QueryItemsWithCaching(cache_name, query_method, linq_where_clause, max_results, use_cache);
    }

    public Task<List<Currency>> GetCurrenciesAsync(string? linq_where_clause, int max_results, bool use_cache)
    {
        const string cache_name = "Currencies";

        // Currencies take no modified-since filter in this call, only a where clause and an order.
        async Task<List<Currency>?> query_method(string local_where_clause, int local_max_results)
        {
            Currencies result = await InvokeAsync<Currencies>(
                (AccountingApi api, RequestOptions options) =>
                {
                    return api.GetCurrenciesAsyncWithHttpInfo(
                        accessToken: options.AccessToken,
                        xeroTenantId: options.TenantId,
                        where: local_where_clause.NullIfEmpty(),
                        order: null);
                })
                .ConfigureAwait(false);

            // Trimming happens after the full response arrives, so the limit does not shrink the
            // request itself.
            return (local_max_results <= 0) ? result._Currencies : result._Currencies?.Take(local_max_results).ToList();
        }

        return QueryItemsWithCaching(cache_name, query_method, linq_where_clause, max_results, use_cache);
    }

    public Task<List<TaxRate>> GetTaxRatesAsync(string? linq_where_clause, int max_results, bool use_cache)
    {
        const string cache_name = "TaxRates";

        // The tenantID argument is left null; the tenant is chosen by xeroTenantId from the
        // request options.
        async Task<List<TaxRate>?> query_method(string local_where_clause, int local_max_results)
        {
            TaxRates result = await InvokeAsync<TaxRates>(
                (AccountingApi api, RequestOptions options) =>
                {
                    return api.GetTaxRatesAsyncWithHttpInfo(
                        accessToken: options.AccessToken,
                        xeroTenantId: options.TenantId,
                        where: local_where_clause.NullIfEmpty(),
                        order: null,
                        tenantID: null);
                })
                .ConfigureAwait(false);

            // Returns null when the response carries no tax rate list; otherwise the list is
            // returned whole or cut to the limit.
            return (local_max_results <= 0) ? result._TaxRates : result._TaxRates?.Take(local_max_results).ToList();
        }

        return QueryItemsWithCaching(cache_name, query_method, linq_where_clause, max_results, use_cache);
    }

    public Task<List<TrackingCategory>> GetTrackingCategoriesAsync(string? linq_where_clause, int max_results, bool use_cache)
    {
        const string cache_name = "TrackingCategories";

        // The tracking categories read here also feed GetTrackingCategoryOptionsAsync, which
        // shares the same cache entry.
        async Task<List<TrackingCategory>?> query_method(string local_where_clause, int local_max_results)
        {
            TrackingCategories result = await InvokeAsync<TrackingCategories>(
                (AccountingApi api, RequestOptions options) =>
                {
                    return api.GetTrackingCategoriesAsyncWithHttpInfo(
                        accessToken: options.AccessToken,
                        xeroTenantId: options.TenantId,
                        where: local_where_clause.NullIfEmpty(),
                        order: null);
                })
                .ConfigureAwait(false);

            // Same rule as the other unpaged reads: a non-positive limit keeps every category.
            return (local_max_results <= 0) ? result._TrackingCategories : result._TrackingCategories?.Take(local_max_results).ToList();
        }

        return QueryItemsWithCaching(cache_name, query_method, linq_where_clause, max_results, use_cache);
    }

    /// <summary>
    /// The where clause filters categories, not options, and the limit counts options, not
    /// categories.
    /// </summary>
    public async Task<List<TrackingOption>?> GetTrackingCategoryOptionsAsync(
        string? linq_where_clause,
        int max_results,
        bool use_cache)
    {
        // Passes 0 so the category query is not trimmed, then flattens the options of each
        // category in category order.
        IEnumerable<TrackingOption>? options = (await GetTrackingCategoriesAsync(linq_where_clause, 0, use_cache).ConfigureAwait(false))
            .SelectMany(category => category.Options);

        // For example, two categories with three options each give six options; max_results 5
        // returns the first five, and 0 returns all six.
        return (max_results > 0) ? options?.Take(max_results).ToList() : options?.ToList();
    }

    /// <summary>
    /// Invoices are paged like contacts, and unit_decimal_places is sent as unitdp on each page
    /// request.
    /// </summary>
    public Task<List<Invoice>> GetInvoicesAsync(string? linq_where_clause, int max_results, bool use_cache, int? unit_decimal_places)
    {
        const string cache_name = "Invoices";

        // Only the where clause and page vary per request; the other filters are passed as null so
        // the API uses its own defaults.
        async Task<List<Invoice>?> query_method(string local_where_clause, int local_max_results)
        {
            return await InvokeWithPagingAsync<Invoices, Invoice>(
                    (AccountingApi api, PagedRequestOptions options) =>
                    {
                        return api.GetInvoicesAsyncWithHttpInfo(
                            accessToken: options.AccessToken, 
                            xeroTenantId: options.TenantId,
                            ifModifiedSince: null,
                            where: local_where_clause.NullIfEmpty(),
                            order: null, 
                            iDs: null,
                            invoiceNumbers: null,
                            contactIDs: null,
                            statuses: null, 
                            page: options.Page,
                            includeArchived: null,
                            createdByMyApp: null,
                            unitdp: unit_decimal_places,
                            summaryOnly: null);
                    },
                    (Invoices page_result) => { return page_result._Invoices; },
                    local_max_results)
                    .ConfigureAwait(false);
        }

        return QueryItemsWithCaching(cache_name, query_method, linq_where_clause, max_results, use_cache);
    }
    /// <summary>
    /// The purchase order request below has no where parameter, so local_where_clause reaches no
    /// request; a where clause has an effect only through the cache path, which filters in memory.
    /// </summary>
    public Task<List<PurchaseOrder>> GetPurchaseOrdersAsync(string? linq_where_clause, int max_results, bool use_cache)
    {
        const string cache_name = "PurchaseOrders";

        async Task<List<PurchaseOrder>?> query_method(string local_where_clause, int local_max_results)
        {
            // Paging follows the same pattern as contacts and invoices, with the page number taken
            // from options.Page.
            return await InvokeWithPagingAsync<PurchaseOrders, PurchaseOrder>(
                    (AccountingApi api, PagedRequestOptions options) =>
                    {
                        return api.GetPurchaseOrdersAsyncWithHttpInfo(
                            accessToken: options.AccessToken,
                            xeroTenantId: options.TenantId,
                            ifModifiedSince: null,
                            dateFrom: null,
                            dateTo: null,
                            status: null,
                            order: null,
                            page: options.Page);
                    },
                    (PurchaseOrders page_result) => { return page_result._PurchaseOrders; },
                    local_max_results)
                    .ConfigureAwait(false);
        }

        return QueryItemsWithCaching(cache_name, query_method, linq_where_clause, max_results, use_cache);
    }

    /// <summary>
    /// Unlike the credit note and bank transaction uploads, this method takes the file name and
    /// bytes directly rather than reading them from a path.
    /// </summary>
    public async Task<ApiResult> UploadInvoiceAttachmentAsync(Guid invoice_id, string name, byte[] content)
    {
        try
        {
            // Uses structured logging placeholders, so InvoiceId and Name are recorded as separate
            // log properties.
            _logger.LogInformation("Uploading invoice attachment: InvoiceId={InvoiceId} Name='{Name}'", invoice_id, name);

            // The returned Attachments value is not inspected; success means only that the call
            // completed without an exception.
            Attachments attachments = await InvokeAsync<Attachments>(
                (AccountingApi api, RequestOptions options) =>
                {
                    return api.CreateInvoiceAttachmentByFileNameAsyncWithHttpInfo(options.AccessToken, options.TenantId, invoice_id, name, content, false);
                })
                .ConfigureAwait(false);

            return new ApiResult() { Succeeded = true };
        }
        catch (Exception exc)
        {
            // Any failure, whether from the network or from the API, becomes a result with
            // Succeeded false and the exception message instead of propagating to the caller.
            _logger.LogWarning(exc, exc.ToString());

            return new ApiResult() { Succeeded = false, ErrorMessage = exc.Message };
        }
    }

    /// <summary>
    /// Reads the file from disk and attaches it to an existing credit note under its bare file
    /// name.
    /// </summary>
    public async Task<ApiResult> UploadCreditNoteAttachmentAsync(Guid credit_note_id, string file_path)
    {
        try
        {
            _logger.LogInformation($"Uploading invoice attachment: CreditNoteId={credit_note_id} File={file_path}");

            // GetFileName strips the directory, so only the last path segment is sent as the
            // attachment name.
            string file_name = Path.GetFileName(file_path);
            // The file is read inside the try block, so a missing or unreadable file is reported
            // as a failed ApiResult rather than thrown.
            byte[] file_content = File.ReadAllBytes(file_path);

            Attachments attachments = await InvokeAsync<Attachments>(
                (AccountingApi api, RequestOptions options) =>
                {
                    return api.CreateCreditNoteAttachmentByFileNameAsyncWithHttpInfo(options.AccessToken, options.TenantId, credit_note_id, file_name, file_content, false);
                })
                .ConfigureAwait(false);

            return new ApiResult() { Succeeded = true };
        }
        catch (Exception exc)
        {
            _logger.LogWarning(exc, exc.ToString());

            return new ApiResult() { Succeeded = false, ErrorMessage = exc.Message };
        }
    }

    /// <summary>
    /// Attaches a file from disk to an existing bank transaction. It follows the same
    /// read-then-upload steps as the credit note variant, but the API call has one fewer argument.
    /// </summary>
    public async Task<ApiResult> UploadBankTransactionAttachmentAsync(Guid bank_transaction_id, string file_path)
    {
        try
        {
            _logger.LogInformation($"Uploading invoice attachment: BankTransactionId={bank_transaction_id} File={file_path}");

            string file_name = Path.GetFileName(file_path);
            // The whole file is loaded into memory before upload, so its size is bounded by
            // available memory.
            byte[] file_content = File.ReadAllBytes(file_path);

            Attachments attachments = await InvokeAsync<Attachments>(
                (AccountingApi api, RequestOptions options) =>
                {
                    return api.CreateBankTransactionAttachmentByFileNameAsyncWithHttpInfo(options.AccessToken, options.TenantId, bank_transaction_id, file_name, file_content);
                })
                .ConfigureAwait(false);

            return new ApiResult() { Succeeded = true };
        }
        catch (Exception exc)
        {
            _logger.LogWarning(exc, exc.ToString());

            return new ApiResult() { Succeeded = false, ErrorMessage = exc.Message };
        }
    }

    /// <summary>
    /// Sends one invoice and returns the first invoice in the response, which carries the values
    /// assigned by the server.
    /// </summary>
    public async Task<ApiResult<Invoice>> UploadInvoiceAsync(Invoice invoice, int? unit_decimal_places)
    {
        try
        {
            _logger.LogInformation("Uploading invoice entry");

            // The API creates invoices in batches, so the single invoice is wrapped in a
            // one-element Invoices collection.
            var invoices = new Invoices() { _Invoices = new List<Invoice>() { invoice } };

            Invoices result = await InvokeAsync<Invoices>(
                (AccountingApi api, RequestOptions options) =>
                {
                    return api.CreateInvoicesAsyncWithHttpInfo(options.AccessToken, options.TenantId, invoices, default, unit_decimal_places);
                })
                .ConfigureAwait(false);

            // First throws if the response list is empty; the catch below turns that into a failed
            // result.
            return new ApiResult<Invoice>() { Succeeded = true, Value = result._Invoices.First() };
        }
        catch (Exception exc)
        {
            _logger.LogWarning(exc, exc.ToString());

            return new ApiResult<Invoice>() { Succeeded = false, ErrorMessage = exc.Message };
        }
    }

    /// <summary>
    /// Creates one bank transaction through the batch endpoint and returns the created record.
    /// </summary>
    public async Task<ApiResult<BankTransaction>> UploadTransactionAsync(BankTransaction bank_transaction, int? unit_decimal_places)
    {
        try
        {
            _logger.LogInformation("Uploading transaction entry");

            // Wrapped as a one-element batch, as the create call expects a BankTransactions
            // collection.
            var bank_transactions = new BankTransactions() { _BankTransactions = new List<BankTransaction>() { bank_transaction } };

            BankTransactions result = await InvokeAsync<BankTransactions>(
                (AccountingApi api, RequestOptions options) =>
                {
                    return api.CreateBankTransactionsAsyncWithHttpInfo(options.AccessToken, options.TenantId, bank_transactions, default, unit_decimal_places);
                })
                .ConfigureAwait(false);

            return new ApiResult<BankTransaction>() { Succeeded = true, Value = result._BankTransactions.First() };
        }
        catch (Exception exc)
        {
            _logger.LogWarning(exc, exc.ToString());

            return new ApiResult<BankTransaction>() { Succeeded = false, ErrorMessage = exc.Message };
        }
    }

    /// <summary>
    /// Runs two requests in order. The transaction must exist before the attachment can reference
    /// its ID.
    /// </summary>
    public async Task<ApiResult<BankTransaction>> UploadTransactionWithAttachmentAsync(BankTransaction bank_transaction, string attachment_file_path, int? unit_decimal_places)
    {
        try
        {
            // A failed transaction result is returned as is, and no attachment upload is
            // attempted.
            ApiResult<BankTransaction> transaction_result = await UploadTransactionAsync(bank_transaction, unit_decimal_places).ConfigureAwait(false);

            if (transaction_result.Succeeded)
            {
                //  Now we have an ID for the transaction, upload the associated file...
                _logger.LogInformation("Uploading attachment: {0}", attachment_file_path);

                // The ID is read from the transaction returned in transaction_result.Value.
                // If it is unset, GetValueOrDefault gives Guid.Empty.
                Guid transation_id = (transaction_result.Value?.BankTransactionID).GetValueOrDefault();
                // Reading the file happens only after the transaction has been created, so a
                // missing file raises after the transaction already exists.
                string file_name = Path.GetFileName(attachment_file_path);
                byte[] file_content = File.ReadAllBytes(attachment_file_path);

                await InvokeAsync<Attachments>(
                    (AccountingApi api, RequestOptions options) =>
                    {
                        return api.CreateBankTransactionAttachmentByFileNameAsyncWithHttpInfo(options.AccessToken, options.TenantId, transation_id, file_name, file_content);
                    })
                    .ConfigureAwait(false);
            }

            // On success this returns the transaction result; the attachment call's response is
            // not checked.
            return transaction_result;
        }
        catch (Exception exc)
        {
            // An exception in the attachment step also lands here and yields Succeeded false, even
            // though the transaction was created by the first request.
            _logger.LogWarning(exc, exc.ToString());

            return new ApiResult<BankTransaction>() { Succeeded = false, ErrorMessage = exc.Message };
        }
    }

    /// <summary>
    /// Creates one credit note through the batch endpoint and returns the first credit note in the
    /// response.
    /// </summary>
    public async Task<ApiResult<CreditNote>> UploadCreditNoteAsync(CreditNote credit_note, int? unit_decimal_places)
    {
        try
        {
            _logger.LogInformation("Uploading credit note entry");

            var credit_nodes = new CreditNotes() { _CreditNotes = new List<CreditNote>() { credit_note } };

            CreditNotes result = await InvokeAsync<CreditNotes>(
                (AccountingApi api, RequestOptions options) =>
                {
                    return api.CreateCreditNotesAsyncWithHttpInfo(options.AccessToken, options.TenantId, credit_nodes, default, unit_decimal_places);
                })
                .ConfigureAwait(false);

            return new ApiResult<CreditNote>() { Succeeded = true, Value = result._CreditNotes.First() };
        }
        catch (Exception exc)
        {
            _logger.LogWarning(exc, exc.ToString());

            return new ApiResult<CreditNote>() { Succeeded = false, ErrorMessage = exc.Message };
        }
    }

    /// <summary>
    /// Unlike the other creates, payments go through a single-item endpoint, yet the response is
    /// still a Payments collection.
    /// </summary>
    public async Task<ApiResult<Payment>> UploadPaymentAsync(Payment payment)
    {
        try
        {
            _logger.LogInformation("Uploading payment entry");

            // The payment reference is copied into a local, and the lambda captures that local.
            Payment request = payment;
            Payments result = await InvokeAsync<Payments>(
                (AccountingApi api, RequestOptions options) =>
                {
                    return api.CreatePaymentAsyncWithHttpInfo(options.AccessToken, options.TenantId, request);
                })
                .ConfigureAwait(false);

            // The first payment in the response is returned; an empty list raises inside First and
            // becomes a failed result.
            return new ApiResult<Payment>() { Succeeded = true, Value = result._Payments.First() };
        }
        catch (Exception exc)
        {
            _logger.LogWarning(exc, exc.ToString());

            return new ApiResult<Payment>() { Succeeded = false, ErrorMessage = exc.Message };
        }
    }

    /// <summary>
    /// Expressed in minutes and converted with TimeSpan.FromMinutes, so 30 gives a lifetime of half
    /// an hour for each cache entry.
    /// </summary>
    private static readonly int CACHE_LIFETIME = 30;    //  Minutes

    /// <summary>
    /// The shape shared by every local query_method above: it takes a where clause and a limit,
    /// where 0 means no limit, and returns a list or null.
    /// </summary>
    private delegate Task<List<T>?> QueryItemsDelegate<T>(string? linq_where_clause, int max_results);

    /// <summary>
    /// Serves a list either from the tenant cache, when use_cache is true, or from a direct API
    /// query. Cached entries always hold the complete unfiltered list, so one load can answer any
    /// later where clause.
    /// </summary>
    private async Task<List<T>> QueryItemsWithCaching<T>(string cache_name, QueryItemsDelegate<T> query_method, string? linq_where_clause, int max_results, bool use_cache)
    {
        if (use_cache)
        {
            // The cache manager comes from the session per tenant, so different tenants never
            // share cache entries even when the names match.
            CacheManager cache_manager = _session.GetTenantCache(TenantId);
            ICacheProvider<T> cached_items;

            // The cache_name is the only key, so each name must always be used with the same
            // element type T, or GetCache<T> below receives a mismatched entry.
            if (!cache_manager.Contains(cache_name))
            {
                _logger.LogInformation("Building new cache: {name}", cache_name);

                //  Load all...
                List<T>? items = await query_method.Invoke(linq_where_clause: string.Empty, max_results: 0).ConfigureAwait(false);

                _logger.LogDebug("Adding cache: {0}", cache_name);

                // The MemoryCache is given its lifetime up front; HasExpired in later calls is
                // judged against this lifetime.
                var cache = new MemoryCache<T>
                {
                    CacheLifetime = TimeSpan.FromMinutes(CACHE_LIFETIME),
                    Items = items,
                };

                cached_items = cache;

                //  Add the cache to the global cache...
                cache_manager.Add(cache_name, cached_items);
            }
            else
            {
                cached_items = cache_manager.GetCache<T>(cache_name);

                // Invalidation is checked before expiry, and both cases reload the full list into
                // the same cache object instead of replacing it in the manager.
                if (cached_items.Invalidated)
                {
                    _logger.LogInformation("Refreshing invalidated cache: {0}", cache_name);

                    List<T>? items = await query_method.Invoke(linq_where_clause: string.Empty, max_results: 0).ConfigureAwait(false);

                    cached_items.Items = items;
                }
                else if (cached_items.HasExpired)
                {
                    //  This option allows us to reload the cache...
                    _logger.LogInformation("Refreshing expired cache: {0}", cache_name);

                    List<T>? items = await query_method.Invoke(linq_where_clause: string.Empty, max_results: 0).ConfigureAwait(false);

                    cached_items.Items = items;
                }
            }

            //  Get the cached items...
            _logger.LogInformation("Getting cache items: {0}", cache_name);

            // ToList makes a separate list, so filtering below never changes the cached items.
            List<T>? result = cached_items.Items.ToList();

            //  Apply the filter...
            if (!string.IsNullOrEmpty(linq_where_clause))
            {
                // The clause is parsed by System.Linq.Dynamic.Core at run time, so a clause that
                // does not match the properties of T fails here rather than at compile time.
                _logger.LogInformation("Where clause = {0}", linq_where_clause);

                //  NOTE. We need to perform the filtering aftermarket, as per link... 
                //  https://github.com/dotnet/runtime/issues/104897#issuecomment-2710779921
                result = result.AsQueryable().Where(linq_where_clause).ToList();
            }

            // max_results is not applied on this path, so a cached call returns every matching
            // item.
            return result;
        }

        // Without caching, the caller's clause and limit go straight to the query method, and a
        // null from it is returned as is.
        return await query_method.Invoke(linq_where_clause, max_results).ConfigureAwait(false);
    }
    /// <summary>
    /// Creates one contact through the batch endpoint and returns the first contact in the
    /// response, following the same try and catch pattern as the uploads.
    /// </summary>
    public async Task<ApiResult<Contact>> CreateContactAsync(Contact item)
    {
        try
        {
            var contacts = new Contacts() { _Contacts = new List<Contact>() { item } };

            Contacts result = await InvokeAsync<Contacts>(
                (AccountingApi api, RequestOptions options) =>
                {
                    return api.CreateContactsAsyncWithHttpInfo(options.AccessToken, options.TenantId, contacts);
                })
                .ConfigureAwait(false);

            return new ApiResult<Contact>() { Succeeded = true, Value = result._Contacts.First() };
        }
        catch (Exception exc)
        {
            _logger.LogWarning(exc, exc.ToString());

            return new ApiResult<Contact>() { Succeeded = false, ErrorMessage = exc.Message };
        }
    }

    /// <summary>
    /// This read has no try block or cache: exceptions reach the caller, and every call makes a
    /// fresh request.
    /// </summary>
    public async Task<List<Organisation>> GetOrganisationsAsync()
    {
        Organisations result = await InvokeAsync<Organisations>(
            (AccountingApi api, RequestOptions options) =>
            {
                return api.GetOrganisationsAsyncWithHttpInfo(accessToken: options.AccessToken, xeroTenantId: options.TenantId);
            })
            .ConfigureAwait(false);

        return result._Organisations;
    }
}
