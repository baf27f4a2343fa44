using PriraTor.Connectors.PrimeEcosystem.Common.FieldExtractors;
using System.Text.RegularExpressions;

namespace PriraTor.Connectors.PrimeEcosystem.Common
{
    /// <summary>
    /// A generic placeholder replacer for model types.
    /// </summary>
    /// <typeparam name="TModel">The type of the model.</typeparam>
    public class RecordPlaceholderReplacer<TModel>
    {
        private readonly IFieldExtractor<TModel> _fieldExtractor;
        /// <summary>
        /// Matches "{name}" where the name is any run of characters other than '}'. Nested braces
        /// are not supported, and "{}" is left unchanged.
        /// </summary>
        private readonly Regex _regex = new(@"\{(?<name>[^\}]+)\}");

        /// <summary>
        /// Create a new record placeholder replacer
        /// </summary>
        /// <param name="placeholderReplacer">The replacer service to use to get the values for placeholders</param>
        public RecordPlaceholderReplacer(IFieldExtractor<TModel> placeholderReplacer)
        {
            _fieldExtractor = placeholderReplacer;
        }

        /// <summary>
        /// Replace the suitably-formatted placeholders with their values within the given text.
        /// </summary>
        /// <param name="model">The model that contains the values of the fields specified in the placeholders.</param>
        /// <param name="inputText">The text in which the placeholders are to be replaced.</param>
        /// <returns>The text with the placeholders replaced by their values.</returns>
        public string Replace(TModel model, string inputText)
        {
            // Null or empty input is returned as is, so null passes through unchanged.
            if (string.IsNullOrEmpty(inputText))
            {
                return inputText;
            }

            return _regex.Replace(inputText, match =>
            {
                var fieldName = match.Groups["name"].Value;
                // The extractor resolves the name; how it treats unknown names is up to the
                // extractor.
                var memberValue = _fieldExtractor.GetFieldValue(model, fieldName);
                return GetMemberValue(memberValue);
            });
        }

        private string GetMemberValue(object memberValue)
        {
            switch (memberValue)
            {
                case bool boolValue:
                    // Written as fixed "True"/"False" so the text does not depend on culture.
                    return boolValue ? "True" : "False";
                case DateTime dateValue:
                    // A fixed sortable format with a 24-hour clock. For example, 5 March 2024 2:07
                    // pm becomes "2024-03-05 14:07:00".
                    return dateValue.ToString("yyyy-MM-dd HH:mm:ss");
                default:
                    // A null value becomes an empty string, so the placeholder is removed rather
                    // than left in the text.
                    return memberValue?.ToString() ?? string.Empty;
            }
        }
    }
}
