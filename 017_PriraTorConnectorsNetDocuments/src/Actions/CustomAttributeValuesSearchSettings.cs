namespace PriraTor.Connectors.NetDocuments.Actions;

/// <summary>
/// The repository and custom attribute whose values are searched, optionally under a parent key.
/// </summary>
internal class CustomAttributeValuesSearchSettings
{
    public string? RootRepository { get; set; }
    public string? Attribute { get; set; }
    public string? ParentKey { get; set; }
}
