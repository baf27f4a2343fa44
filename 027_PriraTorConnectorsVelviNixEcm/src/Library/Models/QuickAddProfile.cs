/*
 * Holds a profile's numeric identifier, its name and its description.
 */
namespace PriraTor.Connectors.VelviNix.Ecm.Library.Models
{
    public class QuickAddProfile
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
