/*
 * Declares two operations: searching a view by query string and listing an index's searchable
 * fields. Both report their outcome through EcmClientResult wrappers.
 */
using System.Collections.Generic;
using PriraTor.Connectors.VelviNix.Ecm.Library.Models;

namespace PriraTor.Connectors.VelviNix.Ecm.Library.CMIS
{
    internal interface IViewProvider
    {
        EcmClientResult<IList<IndexInfo>> SearchView(string query_string);
        EcmClientResult<IEnumerable<ViewFieldInfo>> GetSearchableFields(string index_name);
    }
}
