/*
 * Contract for request models that turn their options into a key/value dictionary.
 */
using System.Collections.Generic;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models.Requests
{
    public interface IRequest
    {
        Dictionary<string, object> GenerateDictionary();
        void AppendTo(Dictionary<string, object> dictionary); 
    }
}
