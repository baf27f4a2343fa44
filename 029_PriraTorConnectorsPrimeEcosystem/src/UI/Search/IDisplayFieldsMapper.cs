/*
 * Maps enum fields to search field mappings and resolves an enum from a field id.
 */
namespace PriraTor.Connectors.PrimeEcosystem.UI.Search;

public interface IDisplayFieldsMapper<TEnum>
    where TEnum : Enum
{
    public IReadOnlyDictionary<TEnum, SearchFieldMapping> Fields { get; }
    public TEnum EnumFromId(string fieldId);
}
