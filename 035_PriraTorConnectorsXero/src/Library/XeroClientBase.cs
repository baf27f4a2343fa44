/*
 * Base for Xero accounting clients. It builds one AccountingApi per instance and funnels every
 * call through a retry loop that supplies the session's access token and the tenant ID. Derived
 * classes pass a RequestDelegate to InvokeAsync for single calls, or a PagedRequestDelegate plus
 * an unpack delegate to InvokeWithPagingAsync, which requests pages 1, 2, 3 until a page comes
 * back short. Both paths end in InvokeWithWaitRetryAsync, which retries after a 401 or 429 and
 * throws ApiException otherwise. The constructor also widens the process-wide TLS settings.
 */
using PriraTor.Connectors.Xero.Library.Model;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Xero.NetStandard.OAuth2.Api;
using Xero.NetStandard.OAuth2.Client;

namespace PriraTor.Connectors.Xero.Library
{
    public abstract class XeroClientBase
    {
        /// <summary>
        /// Expected length of a full page: a page holding exactly this many items means another
        /// page may follow.
        /// </summary>
        private const int PAGE_SIZE = 100;
        private const int TOO_MANY_REQUESTS = 429;

        protected readonly ILogger _logger;
        protected readonly IXeroSession _session;
        /// <summary>
        /// Tenant ID of the current organisation.
        /// </summary>
        public Guid TenantId { get; }
        
        private readonly AccountingApi _accountingApi;

        public XeroClientBase(ILogger logger, IXeroSession session, Guid tenant_id)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _session = session ?? throw new ArgumentNullException(nameof(session));

            ConfigureTls();

            var configuration = new Configuration();
            var api_client = new ApiClientWithLogging(logger);

            // With ExceptionFactory cleared, error responses are returned rather than thrown, so
            // InvokeWithWaitRetryAsync can read StatusCode and decide whether to retry.
            _accountingApi = new AccountingApi(api_client, api_client, configuration)
            {
                ExceptionFactory = null
            };

            TenantId = tenant_id;
        }
        /// <summary>
        /// Adds TLS 1.1, 1.2 and 1.3 to ServicePointManager.SecurityProtocol when missing. Each bit
        /// is tested separately so protocols already enabled stay enabled. The setting is static,
        /// so constructing any client changes it for the whole process.
        /// </summary>
        private void ConfigureTls()
        {
            if ((ServicePointManager.SecurityProtocol & SecurityProtocolType.Tls11) != SecurityProtocolType.Tls11)
            {
                _logger.LogInformation("Adding TLS 1.1 to allowed security protocols");
                ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls11;
            }

            if ((ServicePointManager.SecurityProtocol & SecurityProtocolType.Tls12) != SecurityProtocolType.Tls12)
            {
                _logger.LogInformation("Adding TLS 1.2 to allowed security protocols");
                ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;
            }

            if ((ServicePointManager.SecurityProtocol & SecurityProtocolType.Tls13) != SecurityProtocolType.Tls13)
            {
                _logger.LogInformation("Adding TLS 1.3 to allowed security protocols");
                ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls13;
            }
        }

        /// <summary>
        /// Executes an API request.
        /// </summary>
        /// <typeparam name="TResult">Result type of the request.</typeparam>
        /// <param name="request">The request to invoke.</param>
        /// <returns>Result for the request.</returns>
        protected Task<TResult> InvokeAsync<TResult>(RequestDelegate<TResult> request)
        {
            // Runs the retry loop on a thread-pool thread. The returned task completes with the
            // loop's result or faults with its ApiException.
            return Task.Run(() =>
            {
                return InvokeWithWaitRetryAsync(request);
            });
        }

        /// <summary>
        /// Retrieves all items from a paged request.
        /// </summary>
        /// <typeparam name="TPageResult">The unpaged result type.</typeparam>
        /// <typeparam name="TItem">The item type to return.</typeparam>
        /// <param name="request">The request invoking method.</param>
        /// <param name="unpack_result">Returns an item from the paged request.</param>
        /// <returns>Collection of all retrieved items.</returns>
        protected async Task<List<TItem>> InvokeWithPagingAsync<TPageResult, TItem>(PagedRequestDelegate<TPageResult> request, UnpackPageResultDelegate<TPageResult, TItem> unpack_result, int max_results)
        {
            var results = new List<TItem>();

            int page = 1;
            bool load_next_page = true;

            // A max_results of 0 means no limit. Otherwise loading stops once enough items are
            // gathered, though the last page can overshoot.
            while (load_next_page && (max_results == 0 || results.Count < max_results))
            {
                // The lambda reads page when it runs, which is before the increment below because
                // the call is awaited first. Each retry of a page therefore asks for the same page
                // number.
                TPageResult invoice_results = await Task.Run(() => 
                    InvokeWithWaitRetryAsync((api, options) =>
                        request(api, new PagedRequestOptions
                        {
                            AccessToken = options.AccessToken,
                            TenantId = options.TenantId,
                            Page = page
                        }))
                ).ConfigureAwait(false);

                var page_items = unpack_result(invoice_results);
                if (page_items != null)
                {
                    if (page_items.Any())
                    {
                        results.AddRange(page_items);
                    }
                }

                // A null or short page ends the loop. For example, 230 items arrive as 100, 100
                // and 30, so three requests are made; a total of exactly 200 needs a third, empty
                // request to stop.
                load_next_page = (page_items?.Count ?? 0) == PAGE_SIZE;
                page += 1;
            }

            // Trims the overshoot: with max_results 150, two full pages give 200 items and the
            // first 150 are returned.
            if (max_results > 0 && results.Count > max_results)
            {
                return results.Take(max_results).ToList();
            }

            return results;
        }

        private async Task<TResult> InvokeWithWaitRetryAsync<TResult>(RequestDelegate<TResult> request)
        {
            TResult result;

            // This method calls the Api - if the response indicates that the token has expired - fetch a new token and try again. If a Retry-After response is returned wait for the period specified before trying again.
            var retry_count = 0;

            // Each pass fetches the token again, so after InvalidateTokenAsync the next attempt
            // uses whatever token the session now supplies.
            while (true)
            {
                var access_token = await _session.GetAccessTokenAsync().ConfigureAwait(false);
                var response = await request(_accountingApi, new RequestOptions
                {
                    AccessToken = access_token,
                    TenantId = TenantId.ToString("D"),
                }).ConfigureAwait(false);

                
                if (IsSuccessStatusCode(response.StatusCode))
                {
                    result = response.Data;
                    break;
                }

                // Checked before the status is examined, so at most three requests are sent. The
                // third failure throws this message whatever its status.
                if (retry_count > 1)
                {
                    throw new ApiException((int)response.StatusCode, $"Too many retry attempts. Error:{response.Content}", response.Content);
                }
                retry_count += 1;

                if (response.StatusCode == HttpStatusCode.Unauthorized)
                {
                    await _session.InvalidateTokenAsync().ConfigureAwait(false);
                }
                else if (response.StatusCode == (HttpStatusCode)TOO_MANY_REQUESTS)
                {
                    var retry_after_seconds = GetRetryAfterSeconds(response);
                    // Waits longer than 30 seconds are refused with an ApiException instead of
                    // blocking the caller.
                    if (retry_after_seconds > 30)
                    {
                        throw new ApiException((int)response.StatusCode, $"Retry after exceeds acceptable time limit. Error:{response.Content}", response.Content, retry_after_seconds, "minute");
                    }
                    var sw = Stopwatch.StartNew();
                    // Polls in 200 ms steps until the wait has elapsed; a Retry-After of 5 gives
                    // about 25 delays.
                    while (sw.Elapsed.TotalSeconds < retry_after_seconds)
                    {
                        await Task.Delay(200);
                    }
                    sw = null;
                }
                else
                {
                    // Any other failure status, such as 400 or 500, throws at once without a
                    // retry.
                    throw new ApiException((int)response.StatusCode, $"Xero API error: {response.Content}", response.Content);
                }
            }

            return result;
        }

        private static bool IsSuccessStatusCode(HttpStatusCode status_code)
        {
            int status_code_number = (int)status_code;

            // Any 2xx status counts as success, from 200 through 299 inclusive.
            return status_code_number >= 200 && status_code_number <= 299;
        }

        private static int GetRetryAfterSeconds(IApiResponse response)
        {
            if (response.Headers.TryGetValue("Retry-After", out var retry_after))
            {
                if (int.TryParse(retry_after?.FirstOrDefault(), out var retry_after_seconds))
                {
                    return retry_after_seconds;
                }
            }

            // Used when the header is absent or is not a whole number of seconds, for example an
            // HTTP-date value.
            return 10;
        }

        protected delegate Task<ApiResponse<TPageResult>> PagedRequestDelegate<TPageResult>(AccountingApi api, PagedRequestOptions options);
        protected delegate Task<ApiResponse<TResult>> RequestDelegate<TResult>(AccountingApi api, RequestOptions options);
        protected delegate IReadOnlyList<TItem> UnpackPageResultDelegate<TPageResult, TItem>(TPageResult page_result);
    }
}
