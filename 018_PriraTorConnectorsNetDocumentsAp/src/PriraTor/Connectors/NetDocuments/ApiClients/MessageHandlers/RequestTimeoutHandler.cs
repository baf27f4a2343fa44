/*
 * Gives each request its own timeout, which grows with the body size and is linked to the caller's
 * cancellation token. When that timeout, and not the caller, cancels the send, the cancellation is
 * turned into a TimeoutException.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace PriraTor.Connectors.NetDocuments.ApiClients.MessageHandlers
{
    internal sealed class RequestTimeoutHandler : DelegatingHandler
    {
        /// <summary>
        /// Both values are in milliseconds. A request gets at least 60 seconds, or 25 seconds per
        /// whole megabyte of body when that is larger.
        /// </summary>
        private const int MINIMUM_REQUEST_TIMEOUT = 60000;
        private const int TIMEOUT_PER_MEGABYTE = 25000;

        private readonly ILogger _logger;

        public RequestTimeoutHandler(ILogger logger) : base()
        {
            _logger = logger;
        }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellation_token)
        {
            using (var cts = await GetCancellationTokenSource(request, cancellation_token).ConfigureAwait(false))
            {
                try
                {
                    return await base.SendAsync(request, cts.Token).ConfigureAwait(false);
                }
                catch (OperationCanceledException) when (!cancellation_token.IsCancellationRequested)
                {
                    // The operation has timed out.  Throw a specific exception that can be handled by a retry policy
                    throw new TimeoutException();
                }
            }
        }

        #region Helpers

        private async Task<CancellationTokenSource> GetCancellationTokenSource(HttpRequestMessage request, CancellationToken cancellation_token)
        {
            var timeout = CalculateRequestTimeout(await GetRequestSizeAsync(request).ConfigureAwait(false));
            _logger.LogDebug("Setting Timeout: {timeout}", timeout);

            // Linking keeps caller cancellation working while CancelAfter adds the size-based
            // limit; the using block in SendAsync disposes the source.
            var cts = CancellationTokenSource.CreateLinkedTokenSource(cancellation_token);
            cts.CancelAfter(timeout);
            return cts;
        }

        private async Task<long> GetRequestSizeAsync(HttpRequestMessage request_message)
        {
            if (request_message.Content == null)
                return 0;

            // Without a Content-Length header, the body is buffered and its stream length is used,
            // so a size is still found for content of unknown length.
            if (request_message.Content.Headers.ContentLength != null)
                return request_message.Content.Headers.ContentLength.Value;

            await request_message.Content.LoadIntoBufferAsync().ConfigureAwait(false);
            var content = await request_message.Content.ReadAsStreamAsync().ConfigureAwait(false);
            return content.Length;
        }

        private static TimeSpan CalculateRequestTimeout(long content_length)
        {
            if (content_length == 0)
                return TimeSpan.FromMilliseconds(MINIMUM_REQUEST_TIMEOUT);

            // Only whole megabytes count, truncated. A 3.9 MB body counts as 3 and gives 75000 ms,
            // while any body under 3 MB gives at most 50000 ms and so falls back to 60000 ms.
            var size_in_mb = (long)(content_length / 1048576.0);
            var message_timeout = size_in_mb * TIMEOUT_PER_MEGABYTE;
            var http_timeout = Math.Max(message_timeout, MINIMUM_REQUEST_TIMEOUT);
            var rounded_timeout = Math.Round((double)http_timeout / 1000, 0) * 1000;

            return TimeSpan.FromMilliseconds(rounded_timeout);
        }

        #endregion
    }
}
