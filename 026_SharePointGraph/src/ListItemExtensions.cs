/*
 * Returns the path part of a list item's web URL, or null when the URL is missing or not absolute.
 */
#nullable enable

using Microsoft.Graph.Models;

namespace SharePointGraph;

internal static class ListItemExtensions
{
    public static string? GetServerRelativeUrl(this ListItem listItem)
    {
        if (Uri.TryCreate(listItem.WebUrl, UriKind.Absolute, out var uri))
            return uri.AbsolutePath;

        return null;
    }
}
