/*
 * Gives a drive item's server-relative path: the percent-encoded path of its WebUrl, or null when
 * WebUrl is missing or not absolute.
 */
using System;
using Microsoft.Graph.Models;

namespace OneDriveGraph
{
    internal static class DriveItemExtensions
    {
        public static string? GetServerRelativeUrl(this DriveItem driveItem)
        {
            if (Uri.TryCreate(driveItem.WebUrl, UriKind.Absolute, out var uri))
            {
                return uri.AbsolutePath;
            }
            return null;
        }
    }
}
