/*
 * Search operators with ten distinct values, 0 to 9. The five aliases, such as InList for IsOneOf
 * (6), add names but no new operators.
 */
namespace VelviNix.FinancialsApis.Search;

public enum SearchOperators {
  Equals,
  NotEquals,
  Contains,
  StartsWith,
  EndsWith,
  IsNotOneOf,
  IsOneOf,
  LessThan,
  GreaterThan,
  DoesNotStartWith,

  Equal = Equals, EqualTo = Equals, DoesNotEqual = NotEquals, InList = IsOneOf, NotInList = IsNotOneOf
}
