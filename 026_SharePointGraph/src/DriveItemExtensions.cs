/*
 * Returns the path part of a drive item's web URL, or null when the URL is missing or not
 * absolute.
 */
#nullable enable

using Microsoft.Graph.Models;

namespace SharePointGraph;

internal static class DriveItemExtensions
{
    public static string? GetServerRelativeUrl(this DriveItem driveItem)
    {
        if (Uri.TryCreate(driveItem.WebUrl, UriKind.Absolute, out var uri))
            return uri.AbsolutePath;

        return null;
    }
}
