/*
 * Gives a list item's server-relative path: the percent-encoded path of its WebUrl, or null when
 * WebUrl is missing or not absolute.
 */
using System;
using Microsoft.Graph.Models;

namespace OneDriveGraph
{
    internal static class ListItemExtensions
    {
        public static string? GetServerRelativeUrl(this ListItem listItem)
        {
            if (Uri.TryCreate(listItem.WebUrl, UriKind.Absolute, out var uri))
            {
                return uri.AbsolutePath;
            }
            return null;
        }
    }
}
