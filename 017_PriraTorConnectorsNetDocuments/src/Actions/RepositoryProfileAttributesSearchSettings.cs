/*
 * Holds the single setting naming the root repository for profile attribute searches.
 */
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Search;

namespace PriraTor.Connectors.NetDocuments.Actions;


internal class RepositoryProfileAttributesSearchSettings
{
    public string? RootRepository { get; set; }

}
