/*
 * Holds the versioned JSON media type and a token endpoint path that is relative, with no leading
 * slash.
 */
namespace PriraTor.Connectors.PrimeEcosystem.Api;

public static class PrimeConstants
{
    public const string JsonMediaType = "application/vnd.api.v2+json";
    public const string TokenEndpoint = "oauth/token";
}
