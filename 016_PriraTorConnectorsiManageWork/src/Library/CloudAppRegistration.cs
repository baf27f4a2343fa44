/*
 * Declares the client identifier and secret constants for the cloud app registration.
 */
namespace PriraTor.Connectors.iManageWork.Library;

internal static class CloudAppRegistration
{
    public const string ClientId     = "YOUR_CLIENT_ID";
    public const string ClientSecret = "YOUR_CLIENT_SECRET";
}
