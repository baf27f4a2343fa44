/*
 * Reads setting values as numbers or booleans, falling back to a default when the setting is null,
 * its value is missing, or the conversion gives nothing.
 */
using PriraTor.WebApps.Connectors.Common;

namespace PriraTor.WebApps.Connectors.Sdk.Extensions;

public static class SettingExtensions
{
    public static int ValueAsInt32(this ISetting setting, int defaultValue = 0)
        => StringConverter.ConvertToInteger(setting?.Value) ?? defaultValue;

    /// <summary>
    /// A null, empty or whitespace value gives the default, and any other value is left to the
    /// converter.
    /// </summary>
    public static bool ValueAsBoolean(this ISetting setting, bool defaultValue)
        => string.IsNullOrWhiteSpace(setting?.Value) ? defaultValue : StringConverter.ConvertToBoolean(setting.Value);

    /// <summary>
    /// A null setting also works here, giving 0 through ValueAsInt32.
    /// </summary>
    public static int GetNumericValue(this ISetting setting) => setting.ValueAsInt32();

    /// <summary>
    /// Only an empty string becomes null, and whitespace is kept.
    /// </summary>
    public static string NullIfEmpty(this string value) => string.IsNullOrEmpty(value) ? null : value;
}
