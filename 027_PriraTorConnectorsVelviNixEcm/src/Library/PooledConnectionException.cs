using System;

namespace PriraTor.Connectors.VelviNix.Ecm.Library
{
    /// <summary>
    /// Thrown when a connection is not correctly initialised, or correctly pulled from the pool.
    /// </summary>
    class PooledConnectionException : Exception
    {
        /// <summary>
        /// Status is the same value that was passed to the constructor.
        /// </summary>
        public ClientStatus Status { get; }

        public string ErrorMessage { get; }

        public PooledConnectionException(ClientStatus status, string error_message) : base(error_message)
        {
            Status = status;
            // The same text is also the exception Message.
            ErrorMessage = error_message;
        }
    }
}
