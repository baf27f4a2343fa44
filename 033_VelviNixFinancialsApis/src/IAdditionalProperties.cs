/*
 * Exposes extra values an object carries, keyed by name, beyond its typed properties.
 */
using System.Collections.Generic;

namespace VelviNix.FinancialsApis
{
    public interface IAdditionalProperties
    {
        IDictionary<string, object> AdditionalProperties { get; }
    }
}
