/*
 * Resends a request while the server answers 429, waiting between attempts for as long as the
 * Retry-After header says or, without that header, for a growing delay. After three retries the
 * last response is returned as it is.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;

namespace AlraVia.ContentServer.Rest.Api.Clients.MessageHandlers
{
    public class TooManyRequestsRetryHandler : DelegatingHandler
    {
        private const int TOO_MANY_REQUESTS = 429;
        private const int MAX_RETRIES = 3;

        private readonly ILogger _logger;

        public TooManyRequestsRetryHandler(ILogger logger)
        {
            _logger = logger;
        }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellation_token)
        {
            var response = await base.SendAsync(request, cancellation_token).ConfigureAwait(false);
            var retry_count = 0;
            // There are at most MAX_RETRIES resends, so four sends in all; any status other than
            // 429 ends the loop at once.
            while (response.StatusCode == HttpStatusCode.TooManyRequests && retry_count < MAX_RETRIES)
            {
                _logger.LogWarning("Request failed with status Too Many Request");
                retry_count++;
                var retry_in = CalculateRetryDelay(response, retry_count);
                _logger.LogInformation($"Waiting {retry_in.TotalSeconds:0.##} seconds before retry");
                // If cancellation is requested during the wait, Task.Delay throws and no further
                // attempt is made.
                await Task.Delay(retry_in, cancellation_token).ConfigureAwait(false);
                response.Dispose();
                response = await base.SendAsync(request, cancellation_token).ConfigureAwait(false);
            }

            return response;
        }

        /// <summary>
        /// A Retry-After date becomes the time left until then, clamped to zero if it has passed; a
        /// delta is used as given.
        /// </summary>
        private static TimeSpan CalculateRetryDelay(HttpResponseMessage response, int retry_count)
        {
            if (response.Headers.RetryAfter is not null)
            {
                if (response.Headers.RetryAfter.Date.HasValue)
                {
                    var delay = response.Headers.RetryAfter.Date.Value - DateTimeOffset.Now;
                    return delay > TimeSpan.Zero ? delay : TimeSpan.Zero;
                }
                if (response.Headers.RetryAfter.Delta.HasValue)
                {
                    return response.Headers.RetryAfter.Delta.Value;
                }
            }

            // The fallback delay is 3 to the power of the retry number: 3, 9 and 27 seconds for
            // retries 1 to 3.
            return TimeSpan.FromSeconds(Math.Pow(3, retry_count));
        }
    }
}
