/*
 * Holds one fixed product display name string for the connector.
 */
namespace PriraTor.Connectors.AlraVia.ContentManager
{
    internal static class Constants
    {
        public const string TrimProductName = "AlraVia Content Manager";
    }
}
