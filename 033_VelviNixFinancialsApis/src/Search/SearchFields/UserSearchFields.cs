/*
 * User search fields, one for each IUserDetails property, valued 0 to 5.
 */
namespace VelviNix.FinancialsApis.Search.SearchFields;

public enum UserSearchFields
{
  AccountDisabled,
  Email,
  FamilyName,
  GivenName,
  Portal,
  UserId
}
