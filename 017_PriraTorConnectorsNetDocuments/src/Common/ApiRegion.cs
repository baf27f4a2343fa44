using System;

namespace PriraTor.Connectors.NetDocuments.Common
{
    /// <summary>
    /// One regional service: its name, API base address and the built-in app's client credentials,
    /// if the region has them.
    /// </summary>
    internal sealed class ApiRegion
    {
        public required string Name { get; init; }

        public required Uri BaseAddress { get; init; }

        public required string ClientId { get; init; }

        public required string ClientSecret { get; init; }

        public bool HasBuiltInAppRegistration => !string.IsNullOrEmpty(ClientId);
    }
}
