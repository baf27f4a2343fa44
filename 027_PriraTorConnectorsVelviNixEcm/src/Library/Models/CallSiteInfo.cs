namespace PriraTor.Connectors.VelviNix.Ecm.Library.Models
{
    /// <summary>
    /// Provides meta-data relating to a call site
    /// </summary>
    /// <value>
    /// This meta-data is representative of the call site settings defined in the <code>Settings/Services Call Sites</code> package
    /// </value>
    public class CallSiteInfo
    {
        /// <summary>
        /// The call site name
        /// </summary>
        public string SiteName { get; set; }

        /// <summary>
        /// The call site ID
        /// </summary>
        public int SiteID { get; set; }
    }
}
