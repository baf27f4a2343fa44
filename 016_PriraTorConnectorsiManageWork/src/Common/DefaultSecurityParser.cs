/*
 * Turns a default-security setting into a DefaultSecurity value: null or empty input gives null,
 * "private", "public" and "view" match in any case, and anything else throws.
 */
using System;
using PriraTor.iManageWork.RestApi.Models;

namespace PriraTor.Connectors.iManageWork.Common;

internal static class DefaultSecurityParser
{
    public static DefaultSecurity? ParseOrNull(string input_value)
    {
        if (string.IsNullOrEmpty(input_value))
        {
            return null;
        }

        return input_value.ToLowerInvariant() switch
        {
            "private" => DefaultSecurity.Private,
            "public" => DefaultSecurity.Public,
            "view" => DefaultSecurity.View,
            _ => throw new Exception($"Default security value {input_value} is not supported")
        };
    }
}
