/*
 * Selects Graph site request builders by root, by URL or by either, and the user information list
 * by its title. A URL is turned into the Graph "host:/path:" site key.
 */
#nullable enable

using Microsoft.Graph.Sites;
using Microsoft.Graph.Sites.Item.Lists;
using Microsoft.Graph.Sites.Item.Lists.Item;
using SiteItemRequestBuilder=Microsoft.Graph.Sites.Item.SiteItemRequestBuilder;

namespace SharePointGraph;

internal static class GraphServiceClientExtensions
{
    public static SiteItemRequestBuilder GetRoot(this SitesRequestBuilder sites)
    {
        return sites["root"];
    }
    
    public static SiteItemRequestBuilder GetByUri(this SitesRequestBuilder sites, string siteUrl) => GetByUri(sites, new Uri(siteUrl));
    
    /// <summary>
    /// The host becomes the site id and the trimmed path is wrapped in colons. For example, host H
    /// with path "/sites/team/" yields "H:/sites/team:", while a bare host yields just "H".
    /// </summary>
    public static SiteItemRequestBuilder GetByUri(this SitesRequestBuilder sites, Uri siteUri)
    {
        var siteId = siteUri.Host;
        var path = siteUri.AbsolutePath.Trim('/');

        if (string.IsNullOrEmpty(path))
            return sites[siteId];

        return sites[siteId + ":/" + path + ":"];
    }

    public static SiteItemRequestBuilder GetByUriOrRoot(this SitesRequestBuilder sites, Uri? siteUri)
    {
        if (siteUri == null)
            return sites.GetRoot();

        return sites.GetByUri(siteUri);
    }
    
    /// <summary>
    /// Unlike the Uri overload, an empty string also selects the root. A non-empty relative string
    /// makes new Uri throw in GetByUri.
    /// </summary>
    public static SiteItemRequestBuilder GetByUriOrRoot(this SitesRequestBuilder sites, string? siteUri)
    {
        if (string.IsNullOrEmpty(siteUri))
            return sites.GetRoot();

        return sites.GetByUri(siteUri);
    }

    /// <summary>
    /// Picks the list by the literal key "User Information List" rather than by an id.
    /// </summary>
    public static ListItemRequestBuilder GetUserInformationList(this ListsRequestBuilder lists)
    {
        return lists["User Information List"];
    }
}
