/*
 * Maps the lowercase names "user" and "admin" to AccessLevels values; matching is exact and
 * case-sensitive, and any other name, null included, throws NotSupportedException.
 */
using System;
using System.Collections.Generic;
using PriraTor.iManageWork.RestApi.Authentication;

namespace PriraTor.Connectors.iManageWork.Common;

internal static class AccessLevelNames
{
    public const string User = "user";

    public const string Admin = "admin";

    /// <summary>
    /// Builds a fresh array on every read, with Admin first.
    /// </summary>
    public static IReadOnlyList<string> All => new[] { Admin, User };

    public static AccessLevels Parse(string name)
    {
        switch (name)
        {
            case Admin: return AccessLevels.Admin;
            case User: return AccessLevels.User;
            default:
                throw new NotSupportedException($"Access level is {name} is not supported");
        }
    }
}
