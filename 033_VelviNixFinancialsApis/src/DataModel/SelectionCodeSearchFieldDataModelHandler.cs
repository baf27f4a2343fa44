/*
 * Translates selection code search fields into the database field names used for searching, and
 * lists the comparison operators each field accepts. The two methods do not depend on each other.
 * The name lookup throws on values it does not know, while the operator list is the same for every
 * field.
 */
using VelviNix.FinancialsApis.Search;
using VelviNix.FinancialsApis.Search.SearchFields;

namespace VelviNix.FinancialsApis.DataModel;

///<summary>
/// Maps SelectionCodeSearchFields to their database field name
///</summary>
internal class SelectionCodeSearchFieldDataModelHandler : ISearchFieldHandler<SelectionCodeSearchFields>
{
    /// <summary>
    /// A value with no arm, such as an integer cast to the enum, throws here instead of getting a
    /// fallback name, so a bad field fails before any query is built.
    /// </summary>
    public string MapFieldToString(SelectionCodeSearchFields input_field)
    {
        return input_field switch
        {
            SelectionCodeSearchFields.SelectionType => "SELECTION TYPE",
            SelectionCodeSearchFields.SelectionCode => "SELECTION CODE",
            SelectionCodeSearchFields.StatusCode => "STATUS CODE",
            SelectionCodeSearchFields.ShortDescription => "SHORT DESCRIPTION",
            SelectionCodeSearchFields.Description => "DESCRIPTION",
            _ => throw new ArgumentOutOfRangeException($"'{input_field}' is an invalid search field for Selection Codes")
        };
    }

    /// <summary>
    /// The field argument is never read. Every field, including one MapFieldToString would reject,
    /// gets the same five comparisons.
    /// </summary>
    public IReadOnlyList<SearchOperators> ValidFieldOperators(SelectionCodeSearchFields search_field)
    {
        return
        [
            SearchOperators.Equals,
            SearchOperators.NotEquals,
            SearchOperators.Contains,
            SearchOperators.StartsWith,
            SearchOperators.EndsWith
        ];
    }
}
