/*
 * Returns the path part of a drive's web URL, or null when the URL is missing or not absolute.
 */
#nullable enable

using Microsoft.Graph.Models;

namespace SharePointGraph;

internal static class DriveExtensions
{
    public static string? GetServerRelativeUrl(this Drive drive)
    {
        if (Uri.TryCreate(drive.WebUrl, UriKind.Absolute, out var uri))
            return uri.AbsolutePath;

        return null;
    }
}
