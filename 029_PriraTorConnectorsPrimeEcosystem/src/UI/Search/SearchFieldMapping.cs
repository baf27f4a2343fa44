using System.Collections.Generic;

namespace PriraTor.Connectors.PrimeEcosystem.UI.Search;

public record SearchFieldMapping(
    //The name of the class member with the search value
    string MemberPath, 
    // What gets displayed on the UI
    string DisplayName,
    //What search operators do we want to support
    IReadOnlyList<SearchOperator> CompatibleOperators
)
{
    /// <summary>
    /// MemberPath serves as this field's Id and as the column Name in MakeColumnName, so a search
    /// field and its result column share one key.
    /// </summary>
    public SearchableField MakeSearchableField()
       => new SearchableField
       {
           Id = MemberPath,
           DisplayName = DisplayName,
           CompatibleOperators = CompatibleOperators
       };

    public ColumnName MakeColumnName()
    => new ColumnName
    {
        Name = MemberPath,
        DisplayName = DisplayName
    };

}
