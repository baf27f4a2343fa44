using System.Xml.Serialization;


namespace PriraTor.Connectors.VelviNix.Ecm.Library.Models
{
    /// <summary>
    /// Provides meta-data relating to a employee profile
    /// </summary>
    public class MemberInfo
    {
        /// <summary>
        /// The employee's name
        /// </summary>
        public string MemberName { get; set; }
        /// <summary>
        /// The employee's profile ID
        /// </summary>
        public int MemberID { get; set; }
    }
}
