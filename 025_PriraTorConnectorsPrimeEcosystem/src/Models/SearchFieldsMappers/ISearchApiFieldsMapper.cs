/*
 * Maps each TEnum value to a string; TEnum carries no constraint here.
 */
namespace PriraTor.Connectors.PrimeEcosystem.Api.Models.SearchFieldsMappers;

public interface ISearchApiFieldsMapper<TEnum>
{
    string Map(TEnum field);
}
