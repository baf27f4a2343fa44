/*
 * Holds setting definitions and the values sent with a call, and either can come first. Values
 * given before a definition exists are kept in _values and picked up by Add; values given
 * afterwards are pushed into the matching definitions. Keys compare case-insensitively throughout.
 * Looking up a key with no definition returns a throwaway text setting that carries any given
 * value, so the indexer never returns null.
 */
using System.Text.Json;
using PriraTor.WebApps.Connectors.Sdk;

namespace PriraTor.WebApps.Connectors;

/// <summary>
/// The program's ISettings: filled by a connector's or action's SettingDefinitions, then given
/// the values of a call. A setting left out or left empty takes its declared default.
/// </summary>
public sealed class SettingCollection : ISettings
{
    /// <summary>
    /// At most one Setting per key, case-insensitively, because Add removes any earlier one.
    /// </summary>
    private readonly List<Setting> _settings = new();
    /// <summary>
    /// Keeps every value passed to WithValues, including keys with no definition, so a later Add or
    /// an indexer miss still sees them.
    /// </summary>
    private readonly Dictionary<string, string> _values = new(StringComparer.OrdinalIgnoreCase);

    public IReadOnlyList<Setting> Definitions => _settings;

    public ISetting this[string key]
        => _settings.FirstOrDefault(s => string.Equals(s.Key, key, StringComparison.OrdinalIgnoreCase))
           ?? new Setting(this, "Text", key, key, null) { GivenValue = _values.GetValueOrDefault(key) };

    public string SettingValue(string key) => this[key].Value;

    /// <summary>
    /// Can be called more than once: later calls overwrite the same keys and leave others alone.
    /// Non-string values are kept as raw text (true becomes "true", 5 becomes "5"), and JSON null
    /// is stored as null, which makes Value fall back to the default.
    /// </summary>
    public SettingCollection WithValues(IDictionary<string, JsonElement> values)
    {
        foreach (var (key, value) in values ?? new Dictionary<string, JsonElement>())
        {
            var text = value.ValueKind switch
            {
                JsonValueKind.String => value.GetString(),
                JsonValueKind.Null or JsonValueKind.Undefined => null,
                _ => value.GetRawText()
            };
            _values[key] = text;
            foreach (var setting in _settings.Where(s => string.Equals(s.Key, key, StringComparison.OrdinalIgnoreCase)))
            {
                setting.GivenValue = text;
            }
        }

        return this;
    }

    public ISetting AddTextSetting(string key, string displayName, string description, TextBoxValidations validation = TextBoxValidations.None, string defaultValue = null)
        => Add(new Setting(this, "Text", key, displayName, description) { Validation = validation, DefaultValue = defaultValue });

    public ISetting AddPasswordSetting(string key, string displayName, string description, string defaultValue = null)
        => Add(new Setting(this, "Password", key, displayName, description) { DefaultValue = defaultValue });

    /// <summary>
    /// The default is the checked or unchecked string itself, so an unchecked box with no given
    /// value has Value "false" and Checked false.
    /// </summary>
    public ISetting AddCheckBoxSetting(string key, string displayName, string description, string checkedValue = "true", string uncheckedValue = "false", bool isChecked = false)
        => Add(new Setting(this, "CheckBox", key, displayName, description)
        {
            CheckedValue = checkedValue, UncheckedValue = uncheckedValue, DefaultValue = isChecked ? checkedValue : uncheckedValue
        });

    public ISetting AddCheckBoxSetting(string key, string displayName, string description, bool isChecked)
        => AddCheckBoxSetting(key, displayName, description, "true", "false", isChecked);

    /// <summary>
    /// A null list becomes an empty one, so Values is never null on list settings.
    /// </summary>
    public ISetting AddListSetting(string key, string displayName, string description, string defaultValue, IEnumerable<string> values)
        => Add(new Setting(this, "List", key, displayName, description) { DefaultValue = defaultValue, Values = values?.ToList() ?? new List<string>() });

    private Setting Add(Setting setting)
    {
        _settings.RemoveAll(s => string.Equals(s.Key, setting.Key, StringComparison.OrdinalIgnoreCase));
        // A setting that is re-added takes up any value already given, so definitions can be
        // rebuilt after WithValues.
        setting.GivenValue = _values.GetValueOrDefault(setting.Key);
        _settings.Add(setting);
        return setting;
    }
}

public sealed class Setting(SettingCollection owner, string type, string key, string displayName, string description) : ISetting
{
    public string Type { get; } = type;

    public string Key { get; } = key;

    public string DisplayName { get; } = displayName;

    public string Description { get; } = description;

    public TextBoxValidations Validation { get; init; }

    public string DefaultValue { get; init; }

    public IReadOnlyList<string> Values { get; init; }

    public string CheckedValue { get; init; }

    public string UncheckedValue { get; init; }

    internal string GivenValue { get; set; }

    /// <summary>
    /// An empty string falls back to the default just as null does, so a setting that has a default
    /// cannot be given an empty value.
    /// </summary>
    public string Value => string.IsNullOrEmpty(GivenValue) ? DefaultValue : GivenValue;

    /// <summary>
    /// With a custom checked value only a case-insensitive match counts: for "yes", "YES" is
    /// checked and "true" is not. With CheckedValue null, "true" matches, and bool.TryParse also
    /// accepts it with surrounding whitespace.
    /// </summary>
    public bool Checked => Value != null && (string.Equals(Value, CheckedValue ?? "true", StringComparison.OrdinalIgnoreCase)
                                             || (CheckedValue == null && bool.TryParse(Value, out var isChecked) && isChecked));

    /// <summary>
    /// Null means the setting is always visible.
    /// </summary>
    public SettingVisibilityRule VisibilityRule { get; set; }

    /// <summary>
    /// Whether the setting shows, given the values of the others.
    /// </summary>
    public bool Visible => VisibilityRule?.IsVisible(owner) ?? true;
}
