namespace PriraTor.Connectors.iManageWork.Common;

/// <summary>
/// One custom property setting, addressed by its number, either taken from the chosen folder or
/// given directly.
/// </summary>
internal class CustomPropertyValue
{
    /// <summary>
    /// Gets or sets the property number.
    /// </summary>
    public int PropertyNumber { get; init; }

    /// <summary>
    /// Gets a value indicating whether to inherit from selected folder.
    /// </summary>
    public bool InheritFromFolder { get; init; }

    /// <summary>
    /// Gets the value.
    /// </summary>
    public string Value { get; init; }
}
