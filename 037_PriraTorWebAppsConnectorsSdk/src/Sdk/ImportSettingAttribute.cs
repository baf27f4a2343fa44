namespace PriraTor.WebApps.Connectors.Sdk.Configurations;

/// <summary>
/// Marks a property of a settings class that is read from the action's settings.
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public class ImportSettingAttribute : Attribute
{
}
