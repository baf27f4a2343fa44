namespace PriraTor.WebApps.License;

public interface ILicenseManager
{
    /// <summary>The licensed module of that name, if the licence holds one.</summary>
    bool TryGetModule(string name, out LicenseModule module);
}

public class LicenseModule
{
    public string Name { get; set; }
    public bool Enabled { get; set; }
}

/// <summary>
/// No licence is installed and none can be: every module is refused.
/// </summary>
public class LicenseManager : ILicenseManager
{
    public bool TryGetModule(string name, out LicenseModule module)
    {
        module = null;
        return false;
    }
}
