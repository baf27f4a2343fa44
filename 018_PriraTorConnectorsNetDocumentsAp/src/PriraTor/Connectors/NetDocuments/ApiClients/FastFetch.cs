/*
 * Declares an async delegate that turns FetchParameters into a ClientResult-wrapped list.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace PriraTor.Connectors.NetDocuments.ApiClients
{
    internal delegate Task<ClientResult<IList<T>>> FetchAsyncDelegate<T>(FetchParameters dictionary);
}
