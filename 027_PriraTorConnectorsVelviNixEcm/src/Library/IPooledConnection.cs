/*
 * Disposable handle that pairs a client instance with its connection parameters.
 */
using System;

namespace PriraTor.Connectors.VelviNix.Ecm.Library
{
    internal interface IPooledConnection : IDisposable
    {
        IEcmClient Instance { get; }
        ConnectionParams Parameters { get; }    
    }
}
