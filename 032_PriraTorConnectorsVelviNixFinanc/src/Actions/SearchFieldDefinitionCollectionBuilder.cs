/*
 * Collects search field definitions for one connection type through chained Add calls, each of
 * which appends to one list and returns the same builder, and Build hands back that list. Only
 * text fields depend on the connection type given to the constructor; numeric, date and boolean
 * fields get the equals-only operator list whatever the type. Build returns the live list rather
 * than a copy, so fields added after Build still appear in its result.
 */
using System.Diagnostics;
using PriraTor.WebApps.Connectors.Sdk.Actions.Search;

namespace PriraTor.Connectors.VelviNix.Financials.Actions;

internal sealed class SearchFieldDefinitionCollectionBuilder<TSearchField>
{
    private readonly List<SearchFieldDefinition<TSearchField>> _searchFields;
    /// <summary>
    /// Set once by the constructor and read only by AddTextField to pick the operator list.
    /// </summary>
    private ConnectionTypes                                    dv;

    public SearchFieldDefinitionCollectionBuilder(ConnectionTypes connectionType)
    {
        this.dv = connectionType;
        this._searchFields = [];
    }

    public SearchFieldDefinitionCollectionBuilder<TSearchField> AddTextField(string id, string displayName, FilterOperators defaultOperator, TSearchField field, string defaultValue = "", SearchFieldValueFormatterDelegate? formatter = null)
    {
        switch (this.dv)
        {
            case ConnectionTypes.DataModel:
                // Data Model text fields offer the default operator first, then every other
                // operator from TextOperators in its stored order. With StartsWith as the default
                // the list is StartsWith, Equals, NotEqual, NotStartsWith; a default outside
                // TextOperators, such as Contains, is simply put in front of all four.
                var sdmOperators = new List<FilterOperators> { defaultOperator };
                sdmOperators.AddRange(SearchFieldOperators.TextOperators.Except([defaultOperator]));
                var sdmOperatorsArr = sdmOperators.ToArray();
                this._searchFields.Add(new SearchFieldDefinition<TSearchField>(id, displayName, sdmOperatorsArr, field, defaultValue, formatter));
                break;
            case ConnectionTypes.BusinessView:
                // Business View connections get only the default operator for text fields, so no other
                // operator can be chosen.
                this._searchFields.Add(new SearchFieldDefinition<TSearchField>(id, displayName, [defaultOperator], field, defaultValue, formatter));
                break;
            default:
                // Any connection type other than DataModel or BusinessView throws here, so a new connection
                // type needs its own case.
                throw new UnreachableException($"Connection type '{this.dv}' is not valid");
        }

        return this;
    }

    public SearchFieldDefinitionCollectionBuilder<TSearchField> AddNumericField(string id, string displayName, TSearchField field, string defaultValue = "", SearchFieldValueFormatterDelegate? formatter = null)
    {
        // Numeric, date and boolean fields all share the same single-operator list instance.
        this._searchFields.Add(new SearchFieldDefinition<TSearchField>(id, displayName, SearchFieldOperators.EqualsOnly, field, defaultValue, formatter));
        return this;
    }

    public SearchFieldDefinitionCollectionBuilder<TSearchField> AddDateField(string id, string displayName, TSearchField field, string defaultValue = "", SearchFieldValueFormatterDelegate? formatter = null)
    {
        this._searchFields.Add(new SearchFieldDefinition<TSearchField>(id, displayName, SearchFieldOperators.EqualsOnly, field, defaultValue, formatter));
        return this;
    }

    public SearchFieldDefinitionCollectionBuilder<TSearchField> AddBooleanField(string id, string displayName, TSearchField field, string defaultValue = "", SearchFieldValueFormatterDelegate? formatter = null)
    {
        this._searchFields.Add(new SearchFieldDefinition<TSearchField>(id, displayName, SearchFieldOperators.EqualsOnly, field, defaultValue, formatter));
        return this;
    }

    public IReadOnlyList<SearchFieldDefinition<TSearchField>> Build()
    {
        return this._searchFields;
    }
}
