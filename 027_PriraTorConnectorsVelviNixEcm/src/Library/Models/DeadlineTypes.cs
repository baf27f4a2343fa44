/*
 * Three deadline kinds: none, a date or a period.
 */
namespace PriraTor.Connectors.VelviNix.Ecm.Library.Models
{
    public enum DeadlineTypes
    {
        None,
        Date,
        Period
    }
}
