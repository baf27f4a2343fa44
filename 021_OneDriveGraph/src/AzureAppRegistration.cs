/*
 * Holds the client id and secret of the Inbuilt registration, and the Graph .default scope.
 */
namespace OneDriveGraph
{
    internal sealed class AzureAppRegistration
    {
        public const string ClientId = "<client-id>";
        public const string ClientSecret = "<client-secret>";

        public const string DefaultScope = "https://graph.microsoft.com/.default";
    }
}
