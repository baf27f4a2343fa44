/*
 * Writes an expression tree back as query text in the form SearchParsing reads. Statements become
 * {field} op {value}, nested expressions are bracketed, and sibling parts are joined by the
 * parent's and or or.
 */
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Connectors.NetDocuments.Search
{
    public static class SearchSerialising
    {
        public static string SerialiseSearchExpression(SearchExpression search_expression)
        {
            List<string> exp = new List<string>();

            // Children of any other type, or null, add nothing to the output.
            foreach (SearchObject obj in search_expression)
            {
                if (obj is AndSearchExpression and_search_expression)
                {
                    var exp_string = SerialiseSearchExpression(and_search_expression);
                    // Nested expressions are bracketed so the parser reads each one back as a
                    // single operand.
                    exp.Add($"({exp_string})");
                }
                else if (obj is OrSearchExpression or_search_expression)
                {
                    var exp_string = SerialiseSearchExpression(or_search_expression);
                    exp.Add($"({exp_string})");
                }
                else if (obj is SearchStatement search_statement)
                {
                    exp.Add(SerialiseSearchStatement(search_statement));
                }
            }

            // With one part, that part is returned as is; with none, FirstOrDefault gives null.
            if (exp.Count >= 2)
            {
                // An expression that is neither And nor Or leaves this null even with two or more
                // parts.
                string retval = null;

                if (search_expression is AndSearchExpression)
                {
                    retval = string.Join(" and ", exp);
                }
                else if (search_expression is OrSearchExpression)
                {
                    retval = string.Join(" or ", exp);
                }


                return retval;
            }
            else
            {
                return exp.FirstOrDefault();
            }
        }

        public static string SerialiseSearchStatement(SearchStatement search_statement)
        {
            // The tripled braces print one literal brace each, so field title, Contains and value
            // x give "{title} contains {x}".
            return $"{{{search_statement.Field}}} {SerialiseSearchOperator(search_statement.Comparison)} {{{search_statement.Value}}}";
        }

        public static string SerialiseSearchOperator(SearchOperatorTypes search_type)
        {
            switch (search_type)
            {
                case SearchOperatorTypes.Equals:
                    return "eq";
                case SearchOperatorTypes.NotEquals:
                    return "neq";
                case SearchOperatorTypes.LessThan:
                    return "lt";
                case SearchOperatorTypes.LessThanOrEquals:
                    return "leq";
                case SearchOperatorTypes.GreatherThan:
                    return "gt";
                case SearchOperatorTypes.GreatherThanOrEquals:
                    return "geq";
                case SearchOperatorTypes.Contains:
                    return "contains";
                case SearchOperatorTypes.StartsWith:
                    return "startswith";
                case SearchOperatorTypes.EndsWith:
                    return "endswith";
                // Values outside the listed cases fall back to "eq", the same default the parser
                // uses.
                default:
                    return "eq";
            }
        }
    }
}
