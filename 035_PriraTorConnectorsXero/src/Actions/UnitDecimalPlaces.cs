/*
 * Declares the unit decimal places text setting on a settings collection and reads it back as an
 * optional integer by the same key.
 */
using PriraTor.WebApps.Connectors.Common;
using PriraTor.WebApps.Connectors.Sdk;

namespace PriraTor.Connectors.Xero.Actions
{
    /// <summary>
    /// The unitdp setting: how many decimal places unit amounts carry. Empty leaves the API's own
    /// default.
    /// </summary>
    internal static class UnitDecimalPlaces
    {
        private const string UNIT_DECIMAL_PLACES = "UnitDecimalPlaces";

        public static void AddSetting(ISettings setting_definitions)
        {
            // The setting only accepts numeric text and starts empty.
            setting_definitions.AddTextSetting(UNIT_DECIMAL_PLACES,
                                               "Unit Decimal Places",
                                               "Number of decimal places for unit amounts (for example 4). Leave empty for the default of 2.",
                                               TextBoxValidations.Numeric,
                                               string.Empty);
        }

        /// <summary>
        /// Must use the same key that AddSetting declared, or the indexer looks up a setting that
        /// was never defined; StringConverter turns the stored text into the number.
        /// </summary>
        public static int? GetValue(ISettings settings) => StringConverter.ConvertToInteger(settings[UNIT_DECIMAL_PLACES].Value);
    }
}
