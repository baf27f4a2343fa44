/*
 * Describes one searchable field as an immutable record that pairs an id and display name with its
 * allowed filter operators, a typed field value and an optional value formatter.
 */
using System.Collections.Generic;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Search;

namespace PriraTor.Connectors.VelviNix.Financials.Actions;

/// <summary>
/// Omitted arguments leave DefaultValue empty and Formatter null; record equality compares the
/// Operators list by reference, not by its contents.
/// </summary>
public record SearchFieldDefinition<TSearchField>(
    string Id,
    string DisplayName,
    IReadOnlyList<FilterOperators> Operators,
    TSearchField Field,
    string DefaultValue = "",
    SearchFieldValueFormatterDelegate Formatter = null
);

public delegate string SearchFieldValueFormatterDelegate(string name, string value);
