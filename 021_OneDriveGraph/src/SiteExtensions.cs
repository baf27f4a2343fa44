/*
 * Returns the percent-encoded path of a site's WebUrl, dropping scheme, host and query, or null
 * when WebUrl is missing or relative.
 */
using Microsoft.Graph.Models;
using System;

namespace OneDriveGraph
{
    internal static class SiteExtensions
    {
        public static string? GetServerRelativeUrl(this Site site)
        {
            if (Uri.TryCreate(site.WebUrl, UriKind.Absolute, out var uri))
            {
                return uri.AbsolutePath;
            }
            return null;
        }
    }
}
