/*
 * Holds the inbuilt app registration credentials and derives SharePoint OAuth scopes from a site
 * URL. The URL is reduced to its scheme and host, so the scopes name the SharePoint resource
 * rather than the site path.
 */
namespace PriraTor.Connectors.SharePointOnline;

/// <summary>
/// Pre-defined constants for the PriraTor SharePoint online application.
/// </summary>
public class AzureAppRegistration
{
    public const string ClientId = "<client-id>";
    public const string ClientSecret = "<client-secret>";

    /// <summary>
    /// Only scheme and host are kept, so any port, path or query is dropped. A relative or
    /// malformed URL makes the Uri constructor throw UriFormatException.
    /// </summary>
    private static string GetApplicationIdFromUrl(string url)
    {
        var uri = new Uri(url);
        return uri.Scheme + Uri.SchemeDelimiter + uri.Host;
    }

    private static string GetApplicationDefaultScopeFromUrl(string url)
        => GetApplicationIdFromUrl(url) + "/.default";
    
    /// <summary>
    /// Returns one scope ending in /.default, which in Azure AD requests every permission granted
    /// to the app registration for that resource.
    /// </summary>
    public static IList<string> GetApplicationScopes(string siteUrl)
    {
        return new[]
        {
            GetApplicationDefaultScopeFromUrl(siteUrl),
        };
    }

    public static IList<string> GetDelegatedScopes(string siteUrl)
    {
        // The OpenID scopes stay bare, while each SharePoint permission is prefixed with the
        // resource derived from the site URL.
        var appId = GetApplicationIdFromUrl(siteUrl);
        return new[]
        {
            "openid",
            "offline_access",
            "profile",
            appId + "/" + "AllSites.Read",
            appId + "/" + "AllSites.Write",
            appId + "/" + "MyFiles.Read",
            appId + "/" + "MyFiles.Write",
            appId + "/" + "Sites.Search.All",
            appId + "/" + "TermStore.Read.All",
            appId + "/" + "User.Read.All",
        };
    }
}
