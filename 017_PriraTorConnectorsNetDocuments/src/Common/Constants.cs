/*
 * Fixed values shared across the connector: the result limit, the OAuth scopes requested, and the
 * relative paths of the authorisation and token endpoints.
 */
namespace PriraTor.Connectors.NetDocuments.Common
{
    public static class Constants
    {
        public const int MAX_RESULTS = 200;

        public static readonly string[] SCOPE = { "read", "edit", "organize" };

        public static string AUTHORISATION_ENDPOINT_SUFFIX = "neWeb2/OAuth.aspx";

        public static string TOKEN_ENDPOINT_SUFFIX = "v1/OAuth";

        public const string DOCUMENT_MODEL_WORKSPACE_CONSTANT = "ndws";

        public const string DOCUMENT_MODEL_FOLDER_CONSTANT = "ndfld";
    }
}
