/*
 * Returns the still percent-encoded path of a drive's WebUrl, without scheme, host or query, or
 * null when WebUrl is missing or relative.
 */
using Microsoft.Graph.Models;
using System;

namespace OneDriveGraph
{
    internal static class DriveExtensions
    {
        public static string? GetServerRelativeUrl(this Drive drive)
        {
            if (Uri.TryCreate(drive.WebUrl, UriKind.Absolute, out var uri))
            {
                return uri.AbsolutePath;
            }
            return null;
        }
    }
}
