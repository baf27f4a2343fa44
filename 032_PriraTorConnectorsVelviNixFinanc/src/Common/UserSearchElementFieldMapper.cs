/*
 * Converts a free-text user search field name into one of six UserSearchFields values by
 * lowercasing it and matching it exactly; null, empty and unknown names throw
 * ArgumentOutOfRangeException.
 */
using System;
using VelviNix.FinancialsApis.Search.SearchFields;

namespace PriraTor.Connectors.VelviNix.Financials.Common;

internal class UserSearchElementFieldMapper : ISearchElementFieldMapper<UserSearchFields>
{
    public UserSearchFields Map( string? field_name )
    {
        // Only "email" is accepted here, so "EmailAddress", which the supplier mapper accepts,
        // throws; "UserId" becomes "userid" and maps to UserId.
        return field_name?.ToLower() switch
        {
            "accountdisabled"     => UserSearchFields.AccountDisabled,
            "email"                => UserSearchFields.Email,
            "familyname"          => UserSearchFields.FamilyName,
            "givenname"           => UserSearchFields.GivenName,
            "portal"              => UserSearchFields.Portal,
            "userid"               => UserSearchFields.UserId,
            "" => throw new ArgumentOutOfRangeException( "User Search field is blank" ),
            null => throw new ArgumentOutOfRangeException( "User Search field is blank" ),
            var _                  => throw new ArgumentOutOfRangeException( "User Search field " + field_name + " is not recognised" )
        };
    }
}
