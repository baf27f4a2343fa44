/*
 * Reads a named field from a model as an object, which may be null.
 */
namespace PriraTor.Connectors.PrimeEcosystem.Common.FieldExtractors;

public interface IFieldExtractor<TModel>
{
    object? GetFieldValue(TModel model, string field);
}
