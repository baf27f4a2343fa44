namespace PriraTor.Connectors.VelviNix.Ecm.Library.Models
{
    /// <summary>
    /// Provides meta-data relating to a document view
    /// </summary>
    /// <value>
    /// This meta-data is representative of the view settings defined in the <code>Settings/Services/DocServ</code> package
    /// </value>
    public class ViewLevelInfo
    {
        /// <summary>
        /// The view name
        /// </summary>
        public string ViewName { get; set; }
        /// <summary>
        /// The view display name
        /// </summary>
        public string DisplayName { get; set; }
    }
}
