/*
 * Provides the single shared subscription ID and key that Connector.Load hands to its HTTP client
 * factory.
 */
using Blackbaud.AccountsPayableApis;

namespace PriraTor.Connectors.FinancialEdgeNxt.SkyApi
{
    internal static class SkyApiSubscription
    {
        public static Subscription Instance { get; } = new Subscription(
            Id: "<sky-api-subscription-id>",
            PrimaryKey: "<sky-api-subscription-key>"
            );
    }
}
