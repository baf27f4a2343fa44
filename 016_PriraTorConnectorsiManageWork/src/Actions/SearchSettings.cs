/*
 * Holds a maximum result count as a settable integer.
 */
namespace PriraTor.Connectors.iManageWork.Actions;

internal class SearchSettings
{
    public int MaxResults { get; set; }
}
