namespace PriraTor.Connectors.iManageWork.Resources;

/// <summary>
/// Fixed addresses of the cloud service; the ServiceUrl setting takes the root's place when set.
/// </summary>
internal static class Constants
{
    public const string CLOUD_ROOT_URL = "https://cloudimanage.com/";
    public const string CLOUD_AUTHORISATION_ENDPOINT = "https://cloudimanage.com/auth/oauth2/authorize";
    public const string CLOUD_TOKEN_ENDPOINT = "https://cloudimanage.com/auth/oauth2/token";
}
