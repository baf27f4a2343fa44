/*
 * Keeps accounts payable lookups in the cache of the client's session, keyed by a fixed string or,
 * for transaction code values, by the code ID. On a cache miss, each method blocks on the async
 * API call, stores the returned list in a MemoryCache, and adds it under the key. Every path then
 * reads the list back through GetItems. Because each client gets its own Session, cached lists
 * last only as long as that session, or until it is invalidated.
 */
using System.Collections.Generic;

using Blackbaud.SkyApi.AccountsPayable;

using PriraTor.Connectors.FinancialEdgeNxt.SkyApi;

using PriraTor.WebApps.Connectors.Common.Cache;

namespace PriraTor.Connectors.FinancialEdgeNxt.Shared
{
    internal static class CachedLookups
    {
        public static IReadOnlyList<CustomFieldOptions> GetInvoiceCustomFields(AccountsPayableClient client)
        {
            var cacheKey = "InvoiceCustomFields";

            if (!client.Session.Cache.Contains(cacheKey))
            {
                var cache = new MemoryCache<CustomFieldOptions>();

                // Only the Results of the response are kept.
                cache.Items = client.ListInvoiceCustomFieldsAsync().GetAwaiter().GetResult().Results;

                client.Session.Cache.Add(cacheKey, cache);
            }

            return client.Session.Cache.GetItems<CustomFieldOptions>(cacheKey);
        }
        public static IReadOnlyList<TransactionCode> GetTransactionCodes(AccountsPayableClient client)
        {
            var cacheKey = "TransactionCodes";

            if (!client.Session.Cache.Contains(cacheKey))
            {
                var cache = new MemoryCache<TransactionCode>();

                cache.Items = client.ListTransactionCodesAsync().GetAwaiter().GetResult();

                client.Session.Cache.Add(cacheKey, cache);
            }

            return client.Session.Cache.GetItems<TransactionCode>(cacheKey);
        }
        public static IReadOnlyList<TransactionCodeValue> GetTransactionCodeValues(int transactionCodeId, AccountsPayableClient client)
        {
            // Example: ID 7 gives the key TransactionCodes/7/Values, so the values of each code
            // are cached separately.
            var cacheKey = $"TransactionCodes/{transactionCodeId}/Values";

            if (!client.Session.Cache.Contains(cacheKey))
            {
                var cache = new MemoryCache<TransactionCodeValue>();

                cache.Items = client.ListTransactionCodeValuesSingleTransactionCodeAsync(transactionCodeId).GetAwaiter().GetResult();

                client.Session.Cache.Add(cacheKey, cache);
            }

            return client.Session.Cache.GetItems<TransactionCodeValue>(cacheKey);
        }
    }

}
