/*
 * Translates user search fields into database field names and sets which comparison operators each
 * field accepts. AccountDisabled is the only field limited to equality tests; every other field
 * gets the full set of five.
 */
using VelviNix.FinancialsApis.Search.SearchFields;

namespace VelviNix.FinancialsApis.DataModel;

///<summary>
/// Maps UserSearchFields to their database field name
///</summary>
internal class UserSearchFieldDataModelHandler : Search.ISearchFieldHandler<UserSearchFields>
{
	/// <summary>
	/// Unlisted values throw rather than yielding null, so an out-of-range enum value is rejected
	/// here before any query uses it.
	/// </summary>
	public string MapFieldToString(UserSearchFields input_field)
		=> input_field switch
		{
			UserSearchFields.Email => "EMAIL",
			UserSearchFields.Portal => "PORTAL",
			UserSearchFields.FamilyName => "FAMILY_NAME",
			UserSearchFields.GivenName => "GIVEN_NAME",
			UserSearchFields.UserId => "USER_ID",
			UserSearchFields.AccountDisabled => "ACCOUNT_DISABLED",
			_ => throw new ArgumentOutOfRangeException($"'{input_field}' is an invalid search field for Users"),
		};

	/// <summary>
	/// AccountDisabled is offered only Equals and NotEquals. Every other value falls to the discard
	/// arm and gets all five operators, including a value that MapFieldToString would reject.
	/// </summary>
	public IReadOnlyList<Search.SearchOperators> ValidFieldOperators(UserSearchFields search_field)
		=> search_field switch
		{
			UserSearchFields.AccountDisabled => [Search.SearchOperators.Equals, Search.SearchOperators.NotEquals],
			_ => [
				Search.SearchOperators.Equals,
	            Search.SearchOperators.NotEquals,
				Search.SearchOperators.Contains,
				Search.SearchOperators.StartsWith,
				Search.SearchOperators.EndsWith,
			],
		};
}
