/*
 * Resolves Graph site request builders: GetRoot addresses the tenant's root site, and GetByUri
 * turns a site URL into Graph's host-and-path site key.
 */
using Microsoft.Graph;
using Microsoft.Graph.Sites;
using Microsoft.Graph.Sites.Item;
using System;

namespace OneDriveGraph
{
    internal static class GraphServiceClientExtensions
    {
        public static SiteItemRequestBuilder GetRoot(this SitesRequestBuilder sites)
        {
            return sites["root"];
        }

        public static SiteItemRequestBuilder GetByUri(this SitesRequestBuilder sites, Uri siteUri)
        {
            var host = siteUri.Host;
            // Slashes are trimmed at both ends, so for host h and path /sites/team/ the key
            // becomes h:/sites/team:, while a path of just / selects the host's top-level site.
            var relpath = siteUri.AbsolutePath.Trim('/');
            if (string.IsNullOrEmpty(relpath))
            {
                // top-level site
                return sites[host];
            }
            else
            {
                // Subsite
                return sites[host + ":/" + relpath + ":"];
            }
        }
    }
}
