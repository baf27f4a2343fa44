/*
 * Turns a text access level into a SecurityAccess value for use by SecurityAclsParser.
 */
using PriraTor.iManageWork.RestApi.Models;

namespace PriraTor.Connectors.iManageWork.Common;

internal static class SecurityAccessLevelParser
{
    public static SecurityAccess Parse(string? input_value)
    {
        // Case is ignored, so "readWrite" gives ReadWrite; null, empty or unknown text such as
        // "WRITE" throws ArgumentException.
        return input_value?.ToUpperInvariant() switch
        {
            "ALL" => SecurityAccess.All,
            "NONE" => SecurityAccess.None,
            "READ" => SecurityAccess.Read,
            "READWRITE" => SecurityAccess.ReadWrite,
            _ => throw new ArgumentException(input_value + " is not a supported Access level"),
        };
    }
}
