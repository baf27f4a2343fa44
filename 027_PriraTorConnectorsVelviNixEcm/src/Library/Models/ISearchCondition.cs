namespace PriraTor.Connectors.VelviNix.Ecm.Library.Models
{
    /// <summary>
    /// One part of an index query: a single field condition or a nested group of them.
    /// </summary>
    public interface ISearchCondition
    {
    }
}
