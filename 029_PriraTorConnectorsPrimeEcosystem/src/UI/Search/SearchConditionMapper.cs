/*
 * Builds the API filter string from the search conditions entered in the UI. For each condition,
 * the display mapper turns the UI field id into an enum value, and the search mapper turns that
 * value into the API field name. The operator id is used as it is. Conditions are joined with
 * commas.
 */
using PriraTor.Connectors.PrimeEcosystem.Api.Models.SearchFieldsMappers;

namespace PriraTor.Connectors.PrimeEcosystem.UI.Search
{
    internal class SearchConditionMapper<TSearchFieldsMapper, TDisplayFieldsMapper, TEnum> where TSearchFieldsMapper : class, ISearchApiFieldsMapper<TEnum>, new() where TDisplayFieldsMapper : class, IDisplayFieldsMapper<TEnum>, new() where TEnum : Enum
    {
        private readonly TSearchFieldsMapper _searchFieldsMapper = new TSearchFieldsMapper();
        private readonly TDisplayFieldsMapper _displayFieldsMapper = new TDisplayFieldsMapper();

        public string MapSearchConditions(IReadOnlyList<FieldSearchCondition> fieldSearchConditions)
        {
            // Conditions whose value is null or empty are dropped. Whitespace-only values are
            // kept.
            var apiConditions = fieldSearchConditions
                .Where(x => !string.IsNullOrEmpty(x.Value))
                .Select(MapSearchCondition)
                .ToList();

            if (apiConditions != null && apiConditions.Any())
            {
                return String.Join(",", apiConditions);
            }

            // When no condition is left, the method returns null rather than an empty string.
            return null;
        }

        public string MapSearchValue(string fieldSearchOperator, string fieldSearchValue)
        {
            // Only the exact operator id "like" gets % wildcards on both sides of the value.
            if (fieldSearchOperator == "like")
            {
                return $"%{fieldSearchValue}%";
            }
            return fieldSearchValue;
        }

        public string MapSearchCondition(FieldSearchCondition fieldSearchCondition)
        {
            var fieldEnum = _displayFieldsMapper.EnumFromId(fieldSearchCondition.Field.Id);
            var conditionField = _searchFieldsMapper.Map(fieldEnum);
            var conditionOperator = fieldSearchCondition.Operator.Id;
            // Escaping runs after the wildcards are added. Example: operator like with the value
            // O'Brien on a field mapped to name gives 'name'.like('%O''Brien%').
            var conditionValue = MapSearchValue(conditionOperator, fieldSearchCondition.Value).Replace("'", "''");
            // The value is placed between single quotes, with any single quote inside it doubled.
            return $"\'{conditionField}\'.{conditionOperator}(\'{conditionValue}\')";
        }
    }
}
