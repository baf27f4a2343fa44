using VelviNix.FinancialsApis.Search;

namespace VelviNix.FinancialsApis.DataModel;

///<summary>
/// Maps string field names to their database names (noop but provided for consistency)
///</summary>
internal class StringFieldDataModelHandler : ISearchFieldHandler<string>
{
    public string MapFieldToString(string input_field)
    {
        // The name is passed through unchanged, with no check that the column exists, so the
        // caller must supply the exact database name.
        return input_field;
    }

    /// <summary>
    /// Any free-text field name gets the same five text operators.
    /// </summary>
    public IReadOnlyList<SearchOperators> ValidFieldOperators(string search_field)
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
