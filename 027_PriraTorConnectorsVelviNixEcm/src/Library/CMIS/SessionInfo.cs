/*
 * Holds a CMIS session's connection settings and decides whether two sets of settings are the same
 * session. Server URL, repository id and authentication options must match; ApiBaseUrl and
 * AtomPubUrl are not compared.
 */
using DotCMIS.Binding;

namespace PriraTor.Connectors.VelviNix.Ecm.Library.CMIS;

internal class SessionInfo
{
    public string ServerUrl { get; set; }
    public string ApiBaseUrl { get; set; }
    public string AtomPubUrl { get; set; }
    public string RepositoryId { get; set; }
    public IAuthenticationOptions AuthenticationOptions { get; set; }

    public static bool Equals(SessionInfo left, SessionInfo right)
    {
        // URLs compare on scheme, host, port, path and query, ignoring case. Repository ids ignore
        // case, and authentication options use their type's default equality.
        return UrlsAreEqual(left.ServerUrl, right.ServerUrl, UriComponents.HttpRequestUrl) &&
               StringComparer.CurrentCultureIgnoreCase.Equals(left.RepositoryId, right.RepositoryId) &&
               EqualityComparer<IAuthenticationOptions>.Default.Equals(left.AuthenticationOptions, right.AuthenticationOptions);
    }

    private static bool UrlsAreEqual(string url1, string url2, UriComponents components_to_compare = UriComponents.SchemeAndServer)
    {
        // Two missing URLs count as equal. A single missing URL or an invalid one makes the Uri
        // constructor throw, which yields false.
        if (string.IsNullOrEmpty(url1) && string.IsNullOrEmpty(url2))
        {
            return true;
        }

        try
        {
            var uri1 = new Uri(url1);
            var uri2 = new Uri(url2);
            return Uri.Compare(uri1, uri2, components_to_compare, UriFormat.UriEscaped, StringComparison.CurrentCultureIgnoreCase) == 0;
        }
        catch
        {
            return false;
        }
    }
}
