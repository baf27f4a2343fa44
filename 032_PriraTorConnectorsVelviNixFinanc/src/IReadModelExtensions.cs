/*
 * Extension methods that read a read model's optional additional-properties dictionary, which
 * exists only when the model implements IAdditionalProperties.
 */
using System.Diagnostics.CodeAnalysis;
using VelviNix.FinancialsApis;

namespace PriraTor.Connectors.VelviNix.Financials
{
    internal static class IReadModelExtensions
    {
        public static bool TryGetAdditionalPropertyOrNull(
            this IReadModel readModel,
            string propertyName,
            [MaybeNullWhen(false)] out object propertyValue)
        {
            // A model without the dictionary, or whose dictionary is null, reports false with a
            // null value instead of throwing; otherwise the dictionary's own TryGetValue decides
            // the result.
            var additionalProperties = readModel.GetAdditionalPropertiesOrNull();
            
            if (additionalProperties != null)
            {
                return additionalProperties.TryGetValue(
                    propertyName,
                    out propertyValue);
            }

            propertyValue = null;
            return false;
        }

        public static IEnumerable<string> GetAdditionalPropertyNamesOrEmpty(this IReadModel readModel)
        {
            // Gives an empty sequence rather than null when there is no dictionary.
            return readModel
                .GetAdditionalPropertiesOrNull()?
                .Keys ?? [];
        }

        public static IDictionary<string, object>? GetAdditionalPropertiesOrNull(
            this IReadModel readModel)
        {
            return (readModel as IAdditionalProperties)?.AdditionalProperties;
        }
    }
}
