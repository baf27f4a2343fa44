/*
 * Two logical operators for combining conditions: And and Or.
 */
namespace PriraTor.Connectors.VelviNix.Ecm.Library.Models
{
    public enum LogicalOperators
    {
        And,
        Or
    }
}
