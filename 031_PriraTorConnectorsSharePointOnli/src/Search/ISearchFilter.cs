/*
 * Shared contract that lets field and group filters nest and render as CAML.
 */
using System.Xml.Linq;

namespace PriraTor.Connectors.SharePointOnline.Client.Search
{
    public interface ISearchFilter
    {
        XElement ToCamlQuery();
    }
}
