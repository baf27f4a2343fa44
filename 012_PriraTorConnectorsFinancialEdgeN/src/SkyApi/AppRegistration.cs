namespace PriraTor.Connectors.FinancialEdgeNxt.SkyApi;

/// <summary>
/// Static application registration constants for the FinancialEdgeNxt Sky API integration.
/// </summary>
internal static class AppRegistration
{
    /// <summary>
    /// Placeholder registration values that must be replaced before the connector can authenticate.
    /// </summary>
    public const string ClientId = "YOUR_CLIENT_ID";

    public const string ClientSecret = "YOUR_CLIENT_SECRET";
}
