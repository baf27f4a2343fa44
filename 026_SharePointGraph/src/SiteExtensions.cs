/*
 * Returns the path part of a site's web URL, or null when the URL is missing or not absolute.
 */
#nullable enable

using Microsoft.Graph.Models;

namespace SharePointGraph;

internal static class SiteExtensions
{
    public static string? GetServerRelativeUrl(this Site site)
    {
        if (Uri.TryCreate(site.WebUrl, UriKind.Absolute, out var uri))
            return uri.AbsolutePath;

        return null;
    }
}
