/*
 * Holds one field, operator and literal search term and renders it as three double-quoted tokens,
 * escaping backslashes and commas in the literal.
 */
using System;

namespace GarmeNix.Api.Common
{
    public class SearchCondition
    {
        public string Field { get; set; }
        public string Operator { get; set; }
        public string Literal { get; set; }

        public SearchCondition(string field, string operatorValue, string literal)
        {
            Field = field;
            Operator = operatorValue;
            Literal = literal;
        }

        /// <summary>
        /// Backslashes are doubled before commas are escaped, so the backslash added before a comma
        /// is not doubled again: a\,b becomes a\\\,b. A null or empty literal is returned
        /// unchanged.
        /// </summary>
        private static string EscapeLiteral(string literal)
        {
            if(!(string.IsNullOrEmpty(literal)))
            {
                literal = literal.Replace(@"\", @"\\");
                literal = literal.Replace(@",", @"\,");
            }

            return literal;
        }

        public string GetQueryString()
        {
            // For example, field Name, operator = and literal x,y give "Name" "=" "x\,y".
            return $"\"{Field}\" \"{Operator}\" \"{EscapeLiteral(Literal)}\"";
        }
    }
}
