namespace PriraTor.Connectors.SharePointOnline.Client;

/// <summary>
/// A retention label (compliance tag), by its name.
/// </summary>
public record RetentionLabel(string Value);
