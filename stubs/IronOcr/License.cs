// Stands in for IronOcr's License (a paid library no registry serves). No key is valid here:
// whatever key is set, the library runs unlicensed.
namespace IronOcr;

public static class License
{
    public static string LicenseKey { get; set; }

    public static bool IsLicensed => false;
}
