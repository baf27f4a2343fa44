/*
 * Defines the two accepted connector version strings and turns them into the Options enum.
 */
namespace PriraTor.Connectors.iManageWork.Library
{
    public static class ConnectorVersions
    {
        public const string V2 = "V2";
        public const string CLOUD = "Cloud";

        public enum Options
        {
            V2,
            Cloud
        }

        public static readonly string[] CONNECTOR_VERSIONS = [V2, CLOUD];

        /// <summary>
        /// Comparison is case-sensitive, so "cloud", null or any unlisted text throws;
        /// CONNECTOR_VERSIONS holds exactly the two strings accepted here.
        /// </summary>
        public static Options Parse(string connector_version)
        {
            return connector_version switch
            {
                V2 => Options.V2,
                CLOUD => Options.Cloud,
                _ => throw new System.Exception("Connector Version '" + connector_version + "' is not valid"),
            };
        }
    }
}
