using Microsoft.Extensions.Logging;
using System;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace AlraVia.ContentServer.Rest.Api.Clients.MessageHandlers
{
    /// <summary>
    /// Provides a mechanism to override the default HttpClient timeout for each request. Calculates the size of the
    /// request and based on the <see cref="TIMEOUT_PER_MEGABYTE"/> and <see cref="MINIMUM_REQUEST_TIMEOUT"/> values,
    /// configures the timeout prior to making a request.
    /// </summary>
    public class RequestTimeoutHandler : DelegatingHandler
    {
        /// <summary>
        /// Timeouts are in milliseconds, so the minimum is 60 seconds and each whole megabyte adds
        /// 25 seconds.
        /// </summary>
        private const int MINIMUM_REQUEST_TIMEOUT = 60000;  // 60 seconds
        private const int TIMEOUT_PER_MEGABYTE = 25000;     // 25 seconds

        private readonly ILogger _logger;

        public RequestTimeoutHandler(ILogger logger)
        {
            _logger = logger;
        }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellation_token)
        {
            // New local cancellation token source that is scoped to this method
            using (CancellationTokenSource synthetic_token_source = await GetCancellationTokenSource(request, cancellation_token).ConfigureAwait(false))
            {
                // If we get OperationCanceledException back from SendAsync we must distinguish request timeouts internally configured via SynthethicTokenSource and an external client operation cancellation issued via the special token supplied by the client -- which we should propagate.
                // We check if the cancellationToken triggered or not, and based on that we act accordingly.
                try
                {
                    var response = await base.SendAsync(request, synthetic_token_source.Token).ConfigureAwait(false);
                    return response;
                }
                catch (OperationCanceledException) when (!cancellation_token.IsCancellationRequested)
                {
                    // The request has timed out, so rethrow it as a TimeoutException as the default HttpClient does.
                    throw new TimeoutException();
                }
            }
        }

        /// <summary>
        /// Calculates the request size based on the <see cref="HttpRequestMessage"/> headers and content length.
        /// </summary>
        /// <param name="request_message">The request message to calculate the request size from.</param>
        /// <returns>The <see cref="Task"/> of the request size.</returns>
        private async Task<long> GetRequestSizeAsync(HttpRequestMessage request_message)
        {
            // The size counts characters of header and body text, not bytes, so it is only an
            // estimate of what goes on the wire.
            string header_content = request_message.Headers.ToString();

            // Ensure there is content as some request do not have a content body
            if (request_message?.Content is not null)
            {
                // Load content into buffer
                await request_message.Content.LoadIntoBufferAsync().ConfigureAwait(false);

                string request_body_content = await request_message.Content.ReadAsStringAsync().ConfigureAwait(false);
                return header_content.Length + request_body_content.Length;
            }

            return header_content.Length;
        }

        /// <summary>
        /// Gets the <see cref="CancellationTokenSource"/> for the supplied <see cref="HttpRequestMessage"/>.
        /// </summary>
        /// <param name="request_message">The request message to calculate the request size from.</param>
        /// <returns>The <see cref="Task"/> of <see cref="CancellationTokenSource"/> with the calculated request size.</returns>
        private async Task<CancellationTokenSource> GetCancellationTokenSource(HttpRequestMessage request_message, CancellationToken cancellation_token)
        {
            // Calculate the max time out (mainly for larger request sizes).
            TimeSpan request_timeout = CalculateRequestTimeout(await GetRequestSizeAsync(request_message).ConfigureAwait(false));

            _logger.LogDebug($"Setting Timeout: {request_timeout}");

            // Linked to the caller's token, so either the caller or the timer can cancel the
            // request.
            CancellationTokenSource token_source = CancellationTokenSource.CreateLinkedTokenSource(cancellation_token);
            token_source.CancelAfter(request_timeout);
            return token_source;
        }

        /// <summary>
        /// Calculates a <see cref="TimeSpan"/> based on a formula that takes the supplied content length as well as the
        /// <see cref="TIMEOUT_PER_MEGABYTE"/> and <see cref="MINIMUM_REQUEST_TIMEOUT"/> properties.
        /// </summary>
        /// <param name="content_length">The content length used in the calculation.</param>
        /// <returns>The calculated <see cref="TimeSpan"/>.</returns>
        private static TimeSpan CalculateRequestTimeout(long content_length)
        {
            // Zero takes the minimum at once. Headers are always counted, so zero turns up only
            // when the header text is empty too.
            if (content_length == 0)
                return TimeSpan.FromMilliseconds(MINIMUM_REQUEST_TIMEOUT);

            // Megabytes are truncated to a whole number before scaling. For example, 3.7 MB gives
            // 3 × 25000 = 75000 ms, while 2.0 MB gives 50000 and is raised to the 60000 minimum.
            double multiples = Math.Max((long)(content_length / (1024 * 1024.0)) * TIMEOUT_PER_MEGABYTE, MINIMUM_REQUEST_TIMEOUT);
            // Rounds to whole seconds. The inputs are already multiples of 1000 ms, so this does
            // not change the value here.
            return TimeSpan.FromMilliseconds(Math.Round(multiples / 1000, 0) * 1000);
        }
    }
}
