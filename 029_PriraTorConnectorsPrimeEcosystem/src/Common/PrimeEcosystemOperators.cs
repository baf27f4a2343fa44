using PriraTor.Connectors.PrimeEcosystem.UI.Search;
using System.Collections.Generic;

namespace PriraTor.Connectors.PrimeEcosystem.Common
{
    /// <summary>
    /// Prime Ecosystem operators that can be used to search.
    /// </summary>
    public static class PrimeEcosystemOperators
    {
        /// <summary>
        /// This field must be between the values specified in the condition (inclusive).
        /// </summary>
        public const string BETWEEN = "between";
        /// <summary>
        /// The value of the field must match exactly the value specified in the condition
        /// </summary>
        public const string EQ = "eq";
        /// <summary>
        /// Field must be greater than the value specified in the condition.
        /// </summary>
        public const string GT = "gt";
        /// <summary>
        /// Field must be greater than or equal to the value specified in the condition.
        /// </summary>
        public const string GTE = "gte";
        /// <summary>
        /// The field must be one of the values specified in the condition.
        /// <para><a href="https://primeecosystem.com/support/conditional-operators-in-queries-in-prime/" /></para>
        /// </summary>
        public const string IN = "in";
        /// <summary>
        /// The field must be like the value specified in the condition.
        /// <para><a href="https://primeecosystem.com/support/conditional-operators-in-queries-in-prime/" /></para>
        /// </summary>
        public const string LIKE = "like";
        /// <summary>
        /// Field must be less than the value specified in the condition.
        /// </summary>
        public const string LT = "lt";
        /// <summary>
        /// Field must be less than or equal to the value specified in the condition.
        /// </summary>
        public const string LTE = "lte";
        /// <summary>
        /// The value of the field must not match the value specified in the condition.
        /// </summary>
        public const string NEQ = "neq";
        /// <summary>
        /// Field must not be one of the values specified in the condition.
        /// </summary>
        public const string NIN = "nin";

        /// <summary>
        /// The Between operator descriptor.
        /// </summary>
        public static readonly SearchOperator BetweenOperator = new()
        {
            Id = BETWEEN,
            DisplayName = "Between",
        };

        /// <summary>
        /// The Equals operator descriptor.
        /// </summary>
        public static readonly SearchOperator EqualsOperator = new()
        {
            Id = EQ,
            DisplayName = "Equals",
        };

        /// <summary>
        /// The Greater Than operator descriptor.
        /// </summary>
        public static readonly SearchOperator GreaterThanOperator = new()
        {
            Id = GT,
            DisplayName = "Greater Than",
        };

        /// <summary>
        /// The Greater Than Or Equals operator descriptor.
        /// </summary>
        public static readonly SearchOperator GreaterThanOrEqualsOperator = new()
        {
            Id = GTE,
            DisplayName = "Greater Than or Equals",
        };

        /// <summary>
        /// The IN operator descriptor.
        /// </summary>
        public static readonly SearchOperator InOperator = new()
        {
            Id = IN,
            DisplayName = "In",
        };

        /// <summary>
        /// The LIKE operator descriptor.
        /// </summary>
        public static readonly SearchOperator LikeOperator = new()
        {
            Id = LIKE,
            DisplayName = "Like",
        };

        /// <summary>
        /// The Less Than operator descriptor.
        /// </summary>
        public static readonly SearchOperator LessThanOperator = new()
        {
            Id = LT,
            DisplayName = "Less Than",
        };

        /// <summary>
        /// The Less Than Or Equals operator descriptor.
        /// </summary>
        public static readonly SearchOperator LessThanOrEqualsOperator = new()
        {
            Id = LTE,
            DisplayName = "Less Than or Equals",
        };

        /// <summary>
        /// The Not Equals operator descriptor.
        /// </summary>
        public static readonly SearchOperator NotEqualsOperator = new()
        {
            Id = NEQ,
            DisplayName = "Not Equals",
        };

        /// <summary>
        /// The Not In operator descriptor.
        /// </summary>
        public static readonly SearchOperator NotInOperator = new()
        {
            Id = NIN,
            DisplayName = "Not In",
        };

        /// <summary>
        /// The list of operators supported by string (and similar) type search field.
        /// </summary>
        public static readonly IReadOnlyList<SearchOperator> StringOperators = new[]
        {
            EqualsOperator, InOperator, LikeOperator, NotEqualsOperator, NotInOperator,
        };

        /// <summary>
        /// The list of operators supported by number (and similar) search fields.
        /// </summary>
        public static readonly IReadOnlyList<SearchOperator> NumberOperators = new[]
        {
            EqualsOperator, GreaterThanOperator, GreaterThanOrEqualsOperator, LessThanOperator,
            LessThanOrEqualsOperator, NotEqualsOperator,
        };
    }
}
