using System;
using Microsoft.Extensions.Logging;

namespace PriraTor.Connectors.SharePointOnline.Client
{
    /// <summary>
    /// <para>
    /// Web page URL that is parsed to identify the relevant site root and library root URLs.
    /// </para>
    /// <para>
    /// A site can contain different kinds of libraries:
    /// </para>
    /// <list type="bullet">
    /// <item>
    /// <description><c>Documents</c> – The default library for the site.</description>
    /// </item>
    /// <item>
    /// <description><c>Lists</c> – A top-level custom list.</description>
    /// </item>
    /// <item>
    /// <description><c>Sites</c> – Sub-sites that provide a management interface for other sites.</description>
    /// </item>
    /// <item>
    /// <description><c>Forms</c> – Page layouts for administrative tasks.</description>
    /// </item>
    /// <item>
    /// <description><c>Lists/X/AllItems.aspx</c> – The default web page for viewing list <c>X</c>.</description>
    /// </item>
    /// </list>
    /// <para>
    /// PriraTor uses the SharePoint Client Object Model to connect to the site and upload file content.
    /// </para>
    /// <para>
    /// A <see cref="WebUrl"/> contains the parsed components of a web page URI.
    /// </para>
    /// </summary>
    /// <seealso cref="https://learn.microsoft.com/en-us/sharepoint/troubleshoot/administration/default-library-list-name"/>
    public sealed class WebUrl
    {
        private Uri _siteUri;
        private Uri _pageUri;
        private string _siteRelativeFileUrl;
        private string _libraryRootFolder;

        /// <summary>
        /// Create new instance of the <see cref="WebUrl"/> class.
        /// </summary>
        /// <param name="webUri">The root web URI.</param>
        /// <param name="pageUri">The page URI.</param>
        /// <param name="logger">The logger.</param>
        public WebUrl(Uri webUri, Uri pageUri, ILogger logger)
        {
            _siteUri = webUri;
            _pageUri = pageUri;

            string pageSubPath =
                pageUri.GetComponents(UriComponents.Path, UriFormat.SafeUnescaped) ?? String.Empty;
            string webPath =
                webUri.GetComponents(UriComponents.Path, UriFormat.SafeUnescaped) ?? String.Empty;

            logger.LogDebug("Comparing page URI path '{0}' to web URI path '{1}'",
                pageSubPath, webPath);

            // A page path no longer than the web path leaves FileUrl and ListRootFolder null, and
            // ListUrl then depends on how UrlJoin handles null.
            if (pageSubPath.Length > webPath.Length)
            {
                // Keeps the leading slash: web "/sites/a" and page "/sites/a/Shared
                // Documents/x.aspx" give "/Shared Documents/x.aspx". The prefix is assumed to
                // match and is not compared.
                _siteRelativeFileUrl = pageSubPath.Substring(webPath.Length); ;
                // Paths are safe-unescaped, so "%20" becomes a space and the folder comes out as
                // "Shared Documents".
                string[] parts = _siteRelativeFileUrl.TrimStart('/').Split('/', StringSplitOptions.None);
                _libraryRootFolder = parts[0];

                // Lists live one level deeper, so the list name is appended:
                // "Lists/Incoming/AllItems.aspx" gives "Lists/Incoming". A bare "Lists" stays as
                // is.
                if (_libraryRootFolder.Equals("Lists", StringComparison.CurrentCultureIgnoreCase) && parts.Length > 1)
                {
                    _libraryRootFolder += $"/{parts[1]}";
                }
            }
        }

        /// <summary>
        /// The root site web URI.
        /// </summary>
        /// <example><c>https://domain/sites/sitename</c></example>
        public Uri SiteUri => _siteUri;

        /// <summary>
        /// The root site web URI as a <see cref="string"/>.
        /// </summary>
        /// <example><c>https://domain/sites/sitename</c></example>
        public string SiteUrl => SiteUri.ToString();

        /// <summary>
        /// The page URI.
        /// </summary>
        /// <example>
        /// <para><c>https://domain/sites/sitename/Lists/Incoming/AllItems.aspx</c></para>
        /// <para><c>https://domain/sites/sitename/Shared%20Documents/IncomingForm.aspx</c></para>
        /// </example>
        public Uri PageUri => _pageUri;

        /// <summary>
        /// Root folder for the library that contains the resource specified by <see cref="PageUri"/>.
        /// </summary>
        /// <remarks>
        /// A site can contain different kinds of libraries:
        /// <list type="bullet">
        /// <item>
        /// <description><c>Documents</c> – The default library for the site.</description>
        /// </item>
        /// <item>
        /// <description><c>Lists</c> – A top-level custom list.</description>
        /// </item>
        /// <item>
        /// <description><c>Sites</c> – Sub-sites that provide a management interface for other sites.</description>
        /// </item>
        /// <item>
        /// <description><c>Forms</c> – Page layouts for administrative tasks.</description>
        /// </item>
        /// <item>
        /// <description><c>Lists/X/AllItems.aspx</c> – The default web page for viewing list <c>X</c>.</description>
        /// </item>
        /// </list>
        /// </remarks>
        /// <example>
        /// <para><c>Lists/Incoming</c></para>
        /// <para><c>Shared Documents</c></para>
        /// </example>
        /// <seealso cref="https://learn.microsoft.com/en-us/sharepoint/troubleshoot/administration/default-library-list-name"/>
        public string ListRootFolder => _libraryRootFolder;

        public string ListUrl => SpHelper.UrlJoin(_siteUri.ToString(), _libraryRootFolder);

        /// <summary>
        /// Root folder relative page URL.
        /// </summary>
        public string FileUrl => _siteRelativeFileUrl;
    }
}
