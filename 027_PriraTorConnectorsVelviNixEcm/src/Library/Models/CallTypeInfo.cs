namespace PriraTor.Connectors.VelviNix.Ecm.Library.Models
{
    /// <summary>
    /// Provides meta-data relating to a call type
    /// </summary>
    /// <value>
    /// This meta-data is representative of the call site settings defined in the <code>Settings/Services Call Sites</code> package
    /// </value>
    public class CallTypeInfo
    {
        /// <summary>
        /// The call type name
        /// </summary>
        public string TypeName { get; set; }

        /// <summary>
        /// The call type ID
        /// </summary>
        public int TypeID { get; set; }
    }
}
