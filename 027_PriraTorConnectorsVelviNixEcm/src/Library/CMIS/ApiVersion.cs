/*
 * Holds a file version and release name, and fills ReleaseDate only when the name's first two
 * words parse as an abbreviated month and a four-digit year.
 */
using System;
using System.Globalization;

namespace PriraTor.Connectors.VelviNix.Ecm.Library.CMIS
{
    public class ApiVersion
    {
        public Version FileVersion { get; }
        public string ReleaseName { get; }
        public DateTime? ReleaseDate { get; }

        public ApiVersion(Version file_version, string release_name)
        {
            FileVersion = file_version;
            ReleaseName = release_name;

            // Example: "May 2019 VelviNix EDRMS Connector"
            var namePart = release_name?.Split(' ');
            // Only the first two space-separated words are tried, so "May 2019 ..." gives the
            // first of May 2019 with local kind. A one-word name, a null name or one like "Release
            // 5" leaves ReleaseDate null.
            if (namePart != null && namePart.Length >= 2 && DateTime.TryParseExact(
                    $"{namePart[0]} {namePart[1]}",
                    "MMM yyyy",
                    CultureInfo.InvariantCulture,
                    DateTimeStyles.AssumeLocal,
                    out var releaseDate))
            {
                ReleaseDate = releaseDate;
            }
        }
    }
}
