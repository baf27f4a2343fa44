using System.Collections.Generic;

namespace VelviNix.FinancialsApis.Search;

/// <summary>
/// Maps the SearchFields enum to the native field name and specifies valid operators
/// </summary>
public interface ISearchFieldHandler<in TField> {
  /// <summary>
  /// Translates the search field in the common semantic model to the underlying field name of the service provider
  /// </summary>
  /// <param name="input_field">Semantic search field name</param>
  /// <returns>Native search field name</returns>
  string MapFieldToString(TField input_field);

  /// <summary>
  /// Returns the list of valid field operators for this search field
  /// </summary>
  /// <param name="search_field">The search field</param>
  /// <returns>Valid search operators</returns>
  IReadOnlyList<SearchOperators> ValidFieldOperators(TField search_field);
}
