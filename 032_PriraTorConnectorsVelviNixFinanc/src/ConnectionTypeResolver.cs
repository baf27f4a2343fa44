/*
 * Derives the ConnectionTypes value from a financials client's runtime type and throws
 * NotSupportedException for any other client.
 */
using System;
using VelviNix.FinancialsApis;
using VelviNix.FinancialsApis.BusinessView;
using VelviNix.FinancialsApis.DataModel;

namespace PriraTor.Connectors.VelviNix.Financials
{
    public static class ConnectionTypeResolver
    {
        /// <summary>
        /// Subclasses also match their base pattern, and a null client reaches the throwing arm
        /// with no type name in the message.
        /// </summary>
        public static ConnectionTypes Resolve(IFinancialsClient client)
            => client switch
            {
                BusinessViewFinancialsClient c => ConnectionTypes.BusinessView,
                DataModelFinancialsClient c => ConnectionTypes.DataModel,
                _ => throw new NotSupportedException($"Connection type {client?.GetType().Name} is not supported")
            };
    }
}
