/*
 * Lends logged-in ECM client connections to callers, reusing an idle one whose parameters match
 * and otherwise creating one, up to a fixed size. A counting semaphore limits how many callers
 * hold a connection at once, and a lock guards the list. Acquire takes a semaphore slot before
 * taking the lock. Each slot must come back through Release, which PooledConnection.Dispose calls.
 * Idle connections that are disposed, past their expiry or no longer connected are pruned at the
 * start of each Acquire. Disposing the pool disposes its listed connections.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Threading;


namespace PriraTor.Connectors.VelviNix.Ecm.Library
{
    /// <summary>
    /// Provides a pool of pre-populated ECM API client objects that can be used through the <code>IPooledConnection</code> interface.
    /// </summary>
    /// <remarks>
    /// The ConnectionPool is the main source for all pooled connection access. It pre-establishes connections to the ECM server, using the provided client_factory delegate, and manages all access using the <code>Acquire()</code> method.
    /// </remarks>
    internal class ConnectionPool : IDisposable
    {
        /// <summary>
        /// Every connection the pool owns, in use or idle. Acquire adds only when the count is
        /// below _size or right after dropping an idle one, so Acquire never grows it past _size.
        /// </summary>
        private readonly IList<PooledConnection> _connections;
        private readonly int _size;
        private readonly object _locker;
        /// <summary>
        /// Starts with _size free slots, and each successful Acquire holds one until Release. With
        /// size 2, a third concurrent caller blocks in WaitOne until one of the first two releases.
        /// </summary>
        private readonly Semaphore _sync;
        private bool _isDisposed;
        private readonly ClientFactoryDelegate _clientFactory;

        public ConnectionPool(int size, ClientFactoryDelegate client_factory)
        {
            _connections = new List<PooledConnection>();

            _clientFactory = client_factory;

            _size = size;
            _locker = new object();
            _sync = new Semaphore(_size, _size);
        }

        /// <summary>
        /// Under the lock it prunes dead idle connections, then returns a matching idle one, or a
        /// new one if there is room or an idle connection for other parameters can be dropped. Any
        /// exception, including a failed login inside PooledConnection.Create, gives the slot back
        /// before rethrowing.
        /// </summary>
        public IPooledConnection Acquire(ILogger logger, ConnectionParams parameters, IOAuthAuthenticationHandler oauth_authentication_handler)
        {
            if (IsDisposed)
            {
                throw new ObjectDisposedException("Connection pool is disposed");
            }
            // WaitOne has no timeout, so with every slot held this call waits until a Release.
            _sync.WaitOne();

            try
            {
                lock (_locker)
                {
                    CleanupConnections(logger);

                    PooledConnection existing_connection;
                    var connection_found = SelectAvailableConnection(parameters, out existing_connection);
                    if (connection_found)
                    {
                        existing_connection.IsInUse = true;
                        logger.LogInformation($"Using existing connection: Server={existing_connection.Instance.ServerURL} UserID={existing_connection.Instance.CurrentUser.MemberName}");
                        return existing_connection;
                    }
                    else if (_connections.Count < _size || DropNextInactiveConnection())
                    {
                        var new_connection = PooledConnection.Create(logger, this, parameters, _clientFactory, oauth_authentication_handler);
                        new_connection.IsInUse = true;
                        _connections.Add(new_connection);
                        logger.LogInformation($"Added new connection. Count={_connections.Count}");
                        return new_connection;
                    }
                    else
                    {
                        // Reached only when no listed connection matches, the list is full and
                        // every listed connection is in use.
                        throw new Exception("Connection Pool has no available connections");
                    }
                }
            }
            catch
            {
                _sync.Release();
                throw;
            }
        }

        /// <summary>
        /// Must be called once per Acquire to return its slot. A connection that is already closed
        /// is taken out of the list first, so it cannot be selected again.
        /// </summary>
        public void Release(PooledConnection connection)
        {
            if (connection.IsDisposed) // Check if logged out etc
            {
                lock (_locker)
                {
                    _connections.Remove(connection);
                }
            }

            connection.IsInUse = false;

            _sync.Release();
        }


        /// <summary>
        /// Attempts to select an pooled connection that has matching connection parameters
        /// </summary>
        private bool SelectAvailableConnection(ConnectionParams connection_parameters, out PooledConnection connection)
        {
            // Called under _locker from Acquire. The first idle connection whose parameters
            // satisfy ConnectionParams.Equals wins.
            foreach (var cn in _connections)
            {
                if (!cn.IsInUse && connection_parameters.Equals(cn.Parameters))
                {
                    connection = cn;
                    connection.IsInUse = true;
                    return true;
                }
            }
            connection = null;
            return false;
        }

        /// <summary>
        /// Removes a connection
        /// </summary>
        /// <remarks>
        /// Removes a connection based on the following preference: -
        /// - Removes the first connection that isn't in use
        /// </remarks>
        private bool DropNextInactiveConnection()
        {
            // Iterates a copy because the list changes inside the loop. The connection dropped is
            // the earliest-added idle one.
            foreach (var cn in new List<PooledConnection>(_connections))
            {
                if (cn.IsInUse == false) // Remove early session
                {
                    cn.Close();
                    _connections.Remove(cn);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Only idle connections are checked. A check that throws is logged and the connection is
        /// kept, so one bad client does not stop the sweep of the rest.
        /// </summary>
        public void CleanupConnections(ILogger logger)
        {
            lock (_locker)
            {
                foreach (var connection in new List<PooledConnection>(_connections))
                {
                    if (!connection.IsInUse)
                    {
                        var is_active = true;
                        try
                        {
                            // IsDisposed is tested first so that Instance, which throws once
                            // disposed, is read only on live connections.
                            if (connection.IsDisposed || DateTime.Now > connection.ExpiresAt)
                            {
                                is_active = false;
                            }
                            else if (!connection.Instance.IsConnected)
                            {
                                is_active = false;
                            }
                        }
                        catch (Exception ex)
                        {
                            logger.LogWarning(ex, ex.ToString());
                        }

                        if (!is_active)
                        {
                            try
                            {
                                // Removed before closing, so a Close that throws still leaves the
                                // connection out of the pool.
                                _connections.Remove(connection);
                                logger.LogInformation($"Removed connection. Count={_connections.Count}");
                                connection.Close();
                            }
                            catch (Exception ex)
                            {
                                logger.LogWarning(ex, ex.ToString());
                            }
                        }
                    }
                }
            }
        }

        public bool IsDisposed => _isDisposed;

        protected virtual void Dispose(bool disposing)
        {
            if (!_isDisposed)
            {
                // Set before the loop so each PooledConnection.Dispose sees the pool as disposed
                // and closes its client instead of calling Release.
                _isDisposed = true;
                // Dispose managed resources
                if (disposing)
                {
                    foreach (var cn in _connections)
                    {
                        try
                        {
                            cn.Dispose();
                        }
                        catch
                        {
                            // Provider must not throw during tidy-up operations.
                        }
                    }
                }
            }
        }

        public void Dispose()
        {
            // Calls Dispose(disposing: true) to dispose managed resources
            Dispose(disposing: true);
        }


    }
}
