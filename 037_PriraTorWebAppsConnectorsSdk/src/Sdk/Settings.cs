namespace PriraTor.WebApps.Connectors.Sdk;

/// <summary>
/// A set of settings. A connector or action declares its settings with the Add methods; on a call
/// the same interface carries the values, read by key.
/// </summary>
public interface ISettings
{
    /// <summary>
    /// The setting with this key; a key that was never declared gives an empty setting.
    /// </summary>
    ISetting this[string key] { get; }

    string SettingValue(string key);

    ISetting AddTextSetting(string key, string displayName, string description, TextBoxValidations validation = TextBoxValidations.None, string defaultValue = null);

    ISetting AddPasswordSetting(string key, string displayName, string description, string defaultValue = null);

    ISetting AddCheckBoxSetting(string key, string displayName, string description, string checkedValue = "true", string uncheckedValue = "false", bool isChecked = false);

    ISetting AddCheckBoxSetting(string key, string displayName, string description, bool isChecked);

    ISetting AddListSetting(string key, string displayName, string description, string defaultValue, IEnumerable<string> values);
}

public interface ISetting
{
    string Key { get; }

    string DisplayName { get; }

    string Description { get; }

    /// <summary>
    /// The value given on the call, or the declared default when none was given.
    /// </summary>
    string Value { get; }

    /// <summary>
    /// For a check box: whether its value is the checked value.
    /// </summary>
    bool Checked { get; }

    SettingVisibilityRule VisibilityRule { get; set; }
}

/// <summary>
/// How a text box setting is checked where it is entered. Flags, so they can be combined.
/// </summary>
[Flags]
public enum TextBoxValidations
{
    None = 0,
    Required = 1,
    Numeric = 2,
    Positive = 4,
    AlphaNumeric = 8,
    All = Required | Numeric | Positive | AlphaNumeric,

    Default = None, Normal = None, NotRequired = None, NoValidation = None,
    Mandatory = Required,
    Integer = Numeric, IntegerNumber = Numeric, Digit = Numeric, NumberOnly = Numeric, IsInt32 = Numeric,
    IsZeroOrPositive = Positive, UnsignedInteger = Numeric | Positive, PositiveWholeNumbers = Numeric | Positive,
    PositiveIntegersOnly = Numeric | Positive,
    Alphanumeric = AlphaNumeric,
}

public enum SettingComparisonOperator
{
    Equals,
    NotEquals,

    Equal = Equals, EqualTo = Equals,
}

public class SettingCondition(string key, SettingComparisonOperator comparisonOperator, string value)
{
    public string Key { get; } = key;

    public SettingComparisonOperator Operator { get; } = comparisonOperator;

    public string Value { get; } = value;

    public bool IsMet(ISettings settings)
    {
        bool equal = string.Equals(settings[Key].Value, Value, StringComparison.OrdinalIgnoreCase);
        return Operator == SettingComparisonOperator.Equals ? equal : !equal;
    }
}

/// <summary>
/// Shows a setting only when other settings have given values.
/// </summary>
public class SettingVisibilityRule
{
    private SettingVisibilityRule(bool all, IReadOnlyList<SettingCondition> conditions)
    {
        All = all;
        Conditions = conditions;
    }

    /// <summary>
    /// True: every condition must be met; false: any one.
    /// </summary>
    public bool All { get; }

    public IReadOnlyList<SettingCondition> Conditions { get; }

    public static SettingVisibilityRule VisibleWhen(string key, SettingComparisonOperator comparisonOperator, string value)
        => new(true, new[] { new SettingCondition(key, comparisonOperator, value) });

    public static SettingVisibilityRule VisibleWhenAll(params SettingCondition[] conditions) => new(true, conditions);

    public static SettingVisibilityRule VisibleWhenAny(params SettingCondition[] conditions) => new(false, conditions);

    public bool IsVisible(ISettings settings)
        => All ? Conditions.All(c => c.IsMet(settings)) : Conditions.Any(c => c.IsMet(settings));
}
