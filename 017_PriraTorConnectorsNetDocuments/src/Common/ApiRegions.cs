/*
 * Holds a fixed set of API regions and lets callers list them or look one up by name. Each region
 * pairs a display name with a base address and an optional client id and secret.
 */
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Connectors.NetDocuments.Common
{
    internal static class ApiRegions
    {
        public static ApiRegion Australia { get; } = new()
        {
            Name = "Australia",
            BaseAddress = new("https://api.au.netdocuments.com"),
            ClientId = "AU_CLIENT_ID_PLACEHOLDER",
            ClientSecret = "AU_CLIENT_SECRET_PLACEHOLDER",
        };

        /// <summary>
        /// Canada and Germany carry no client credentials, so ClientId and ClientSecret read as
        /// null for these two regions.
        /// </summary>
        public static ApiRegion Canada { get; } = new()
        {
            Name = "Canada",
            BaseAddress = new("https://api.can.netdocuments.com"),
            ClientId = null,
            ClientSecret = null,
        };

        public static ApiRegion Germany { get; } = new()
        {
            Name = "Germany",
            BaseAddress = new("https://api.de.netdocuments.com"),
            ClientId = null,
            ClientSecret = null,
        };

        public static ApiRegion UnitedKingdom { get; } = new()
        {
            Name = "United Kingdom",
            BaseAddress = new("https://api.eu.netdocuments.com"),
            ClientId = "UK_CLIENT_ID_PLACEHOLDER",
            ClientSecret = "UK_CLIENT_SECRET_PLACEHOLDER",
        };

        public static ApiRegion UnitedStates { get; } = new()
        {
            Name = "United States",
            BaseAddress = new("https://api.vault.netvoyage.com"),
            ClientId = "US_CLIENT_ID_PLACEHOLDER",
            ClientSecret = "US_CLIENT_SECRET_PLACEHOLDER",
        };

        /// <summary>
        /// Static initialisers run in text order, so All must stay below the five region
        /// properties; placed above them, it would capture nulls. Its order is also the order of
        /// AllNames.
        /// </summary>
        public static IList<ApiRegion> All { get; } =
        [
            Australia,
            Canada,
            Germany,
            UnitedKingdom,
            UnitedStates,
        ];

        public static IList<string> AllNames { get; } = All.Select(x => x.Name).ToArray();

        public static ApiRegion GetByName(string name)
        {
            // The name is compared exactly and case-sensitively with Name, for example "United
            // Kingdom". An unknown name makes First throw InvalidOperationException.
            return All.First(domain => domain.Name == name);
        }
    }
}
