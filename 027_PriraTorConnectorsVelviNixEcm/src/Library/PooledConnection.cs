/*
 * Wraps one logged-in ECM client for the pool and records its parameters and a fixed lifetime.
 * Create builds the client from the factory and logs it in. On failure it disposes that client and
 * throws PooledConnectionException. Callers give the connection back by disposing it. While the
 * pool is live, Dispose hands it back through ConnectionPool.Release. Once the pool is disposed,
 * Dispose closes the client instead. Close disposes the client and marks the wrapper disposed,
 * after which Instance and Parameters throw.
 */
using Microsoft.Extensions.Logging;
using System;


namespace PriraTor.Connectors.VelviNix.Ecm.Library
{
    internal class PooledConnection : IPooledConnection
    {
        private readonly ConnectionPool _pool;
        private readonly IEcmClient _connection;
        private readonly ConnectionParams _parameters;
        private readonly DateTime _createdAt;
        private readonly DateTime _expiresAt;
        private bool _isDisposed;

        public PooledConnection(ConnectionPool pool, IEcmClient connection, ConnectionParams parameters)
        {
            if (pool == null)
            {
                throw new ArgumentNullException(nameof(pool));
            }
            if (connection == null)
            {
                throw new ArgumentNullException(nameof(connection));
            }
            if (parameters == null)
            {
                throw new ArgumentNullException(nameof(parameters));
            }
            _pool = pool;
            _connection = connection;
            _parameters = parameters;
            _createdAt = DateTime.Now;
            // Expiry is fixed at creation and is not extended by use. A connection made at minute
            // 0 is pruned at the first idle sweep after minute 15.
            _expiresAt = _createdAt.AddMinutes(15);
        }


        public static PooledConnection Create(ILogger logger, ConnectionPool pool, ConnectionParams parameters, ClientFactoryDelegate client_factory, IOAuthAuthenticationHandler oauth_authentication_handler)
        {
            if (pool == null)
            {
                throw new ArgumentNullException(nameof(pool));
            }
            if (parameters == null)
            {
                throw new ArgumentNullException(nameof(parameters));
            }

            var client = client_factory.Invoke(logger);
            // Login failure comes back as a result, not an exception, and its status and message
            // are carried into the thrown exception.
            var login_result = client.Login(parameters, oauth_authentication_handler);
            if (login_result.Success)
            {
                return new PooledConnection(pool, client, parameters);
            }
            else
            {
                client.Dispose();
                throw new PooledConnectionException(login_result.Status, login_result.ErrorMessage);
            }
        }

        public IEcmClient Instance
        {
            get
            {
                if (_isDisposed)
                {
                    throw new ObjectDisposedException(nameof(PooledConnection));
                }
                return _connection;
            }
        }
        public ConnectionParams Parameters
        {
            get
            {
                if (_isDisposed)
                {
                    throw new ObjectDisposedException(nameof(PooledConnection));
                }
                return _parameters;
            }
        }

        /// <summary>
        /// Set by the pool when handing the connection out and cleared in Release. Only connections
        /// with this flag cleared are matched, dropped or pruned.
        /// </summary>
        public bool IsInUse { get; set; }

        public void Close()
        {
            // The flag makes repeated calls dispose the client only once, and it is set even when
            // the client's Dispose throws.
            if (!_isDisposed)
            {
                try
                {
                    _connection.Dispose();
                }
                catch
                {
                    // Provider must not throw during tidy-up operations.
                }
                _isDisposed = true;
            }
        }

        public DateTime CreatedAt => _createdAt;
        public DateTime ExpiresAt => _expiresAt;
        public bool IsDisposed => _isDisposed;

        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_pool.IsDisposed)
                {
                    Close();
                }
                else
                {
                    _pool.Release(this);
                }
            }
        }
    }
}
