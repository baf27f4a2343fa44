namespace GarmeNix.Common.Placeholders;

/// <summary>
/// A resolved placeholder; Value may be null when the property or field holds no value.
/// </summary>
internal record PlaceholderValue(string? Value);
