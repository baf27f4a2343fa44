using System;
using System.Net.Http;

using Blackbaud.SkyApi.AccountsPayable;

namespace PriraTor.Connectors.FinancialEdgeNxt.SkyApi
{
    /// <summary>
    /// Client for the accounts payable SKY API.
    /// </summary>
    public class AccountsPayableClient : AccountsPayableApi, IApiClient, IDisposable
    {
        private bool _isDisposed = false;
        private readonly HttpClient _httpClient;

        /// <summary>
        /// This is private so that Create matches the factory delegate passed to
        /// Connector.CreateClientApi.
        /// </summary>
        private AccountsPayableClient(ISession session, HttpClient httpClient)
            : base(httpClient)
        {
            Session = session;
            _httpClient = httpClient;
        }

        /// <summary>
        /// Gets the session used by the client.
        /// </summary>
        public ISession Session { get; }

        /// <summary>
        /// Creates a new instance of the client.
        /// </summary>
        /// <param name="session">The session to use with the client.</param>
        /// <param name="httpClient">The HttpClient instance to use to make calls to the SKY API.</param>
        public static AccountsPayableClient Create(ISession session, HttpClient httpClient)
        {
            return new AccountsPayableClient(session, httpClient);
        }

        /// <summary>
        /// The client owns the HttpClient it was given, so disposing the client disposes it. Give
        /// each client its own HttpClient. A second Dispose does nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // prevent double dispose as per https://msdn.microsoft.com/en-us/library/b1yfkh5e(v=vs.80).aspx
            if (!_isDisposed)
            {
                if (disposing)
                {
                    _httpClient.Dispose();
                }

                _isDisposed = true;
            }
        }

        /// <inheritdoc/>
        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(obj: this);
        }
    }
}
