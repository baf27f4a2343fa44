
namespace PriraTor.Connectors.VelviNix.Financials.Common;

/// <summary>
/// This type deals with search field labels, it allows for mapping
/// a search field id into a localised name that can be displayed
/// in a ui
/// </summary>
internal interface ISearchElementFieldMapper<out TField>
{
    /// <summary>
    /// Maps a settings field name to a TField. The out variance lets callers treat the result as a
    /// base type.
    /// </summary>
    TField Map(
        string field_name);
}
