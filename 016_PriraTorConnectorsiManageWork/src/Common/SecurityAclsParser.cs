/*
 * Parses one string of alternating trustee names and access levels into SecurityTrustee objects,
 * handing each access token to SecurityAccessLevelParser.
 */
using PriraTor.iManageWork.RestApi.Models;

namespace PriraTor.Connectors.iManageWork.Common;

/// <summary>
/// Parse and build security ACL profile fields from field values.
/// </summary>
internal static class SecurityAclsParser
{
    /// <summary>
    /// Delimiter used for separating multiple trustees.
    /// </summary>
    private const string DELIMITER = "||";

    public static IReadOnlyList<SecurityTrustee>? ParseOrNull(string? input_value)
    {
        // Null or empty input yields null, not an empty list.
        if (string.IsNullOrEmpty(input_value))
        {
            return null;
        }

        List<SecurityTrustee> trustees = [];

        Span<string> split_value = input_value.Split(DELIMITER);

        // Tokens must pair up, so "alice||READ||bob" splits into three parts and throws
        // FormatException; empty parts are kept, so "alice||" passes here but fails when parsing
        // "".
        if (split_value.Length % 2 != 0)
        {
            throw new FormatException($"Security ACLs are incorrectly formatted. Should be TRUSTEE1||ACCESS1||TRUSTEE2||ACCESS2.\nValue='{input_value}'");
        }

        // Stepping by two, "alice||READ||team||ALL" gives alice with Read, then team with All;
        // names are kept as written, spaces included.
        for (int i = 0; i < split_value.Length; i += 2)
        {
            Span<string> team_access_pair = split_value.Slice(i, 2);

            string trustee_name = team_access_pair[0];
            SecurityAccess access_level = SecurityAccessLevelParser.Parse(team_access_pair[1]);
            trustees.Add(new SecurityTrustee
                             {
                                 Id = trustee_name,
                                 AccessLevel = access_level,
                             });
        }

        return trustees;
    }
}
