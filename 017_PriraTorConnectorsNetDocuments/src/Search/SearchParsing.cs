/*
 * Parses query text into a tree of And and Or expressions whose leaves are statements of the form
 * {field} op {value}. Braces inside the braces may be escaped with a backslash.
 * ParseSearchExpression strips brackets that enclose the whole text and tests whether the top
 * level is operands joined by and or by or. It then cuts the text at each top-level joining word
 * and turns each piece into a statement, or recurses on a bracketed piece. ParseSearchStatement
 * and ParseSearchOperator turn one statement into its field, operator and value.
 */
using System.Linq;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System;

namespace PriraTor.Connectors.NetDocuments.Search
{
    public static class SearchParsing
    {
        /// <summary>
        /// Field and value sit in braces and may hold any character but a brace, or a
        /// backslash-escaped brace. The operator group may be empty, which needs at least two
        /// whitespace characters between the closing and opening braces.
        /// </summary>
        private static readonly string SIMPLE_SEARCH_STATEMENT = @"({(?<field>([^{}]|\\{|\\})*?)}\s+(?<operator>(eq|neq|lt|leq|gt|geq|contains|startswith|endswith)?)\s+{(?<value>([^{}]|\\{|\\})*?)})";

        /// <summary>
        /// Matches one bracketed group, up to the closing bracket that balances its opening one.
        /// </summary>
        private static readonly string ANY_GROUPING = @"(\((?>[^()]+|\((?<d>)|\)(?<-d>))*(?(d)(?!))\))";

        /// <summary>
        /// Each repetition consumes a whole bracketed group, one and/or word, or a whole statement.
        /// So and/or inside a group or statement is taken with it, and the combine captures are
        /// only the joining words at the top level.
        /// </summary>
        private static readonly string TOP_COMBINES_SPLITTER = $@"^\s*((?<group>{ANY_GROUPING})|(?<combine>\s*(and|or)\s*?)|(?<statement>{SIMPLE_SEARCH_STATEMENT}?))+\s*$";

        /// <summary>
        /// Matches text made wholly of one or more pairs of operands joined by and, each operand a
        /// bracketed group or a statement; the or pattern below is the same with or.
        /// </summary>
        private static readonly string TOP_ANDS_SEARCH_STATEMENT = $@"^\s*(\s*({ANY_GROUPING}|{SIMPLE_SEARCH_STATEMENT})(\s*and\s*)({ANY_GROUPING}|{SIMPLE_SEARCH_STATEMENT})\s*)+\s*$";

        private static readonly string TOP_ORS_SEARCH_STATEMENT = $@"^\s*(\s*({ANY_GROUPING}|{SIMPLE_SEARCH_STATEMENT})(\s*or\s*)({ANY_GROUPING}|{SIMPLE_SEARCH_STATEMENT})\s*)+\s*$";

        /// <summary>
        /// Anchored at both ends, so the whole text, apart from surrounding whitespace, must be
        /// exactly one statement.
        /// </summary>
        private static readonly string SEARCH_STATEMENT = @"^\s*" + SIMPLE_SEARCH_STATEMENT + @"\s*$";

        private static readonly string BEGINNING_BRACKETS = @"^[(]+(?=[^(])";    //Begins with contiguous enclosing brackets followed by a character not a bracket.

        private static readonly string ENDING_BRACKETS = @"(?<=[^)])[)]+$";    //Ends with contiguous enclosing brackets preceded by a character not a bracket.

        private static readonly Regex TOP_COMBINES_SPLITTER_REGEX = new Regex(TOP_COMBINES_SPLITTER);

        private static readonly Regex TOP_ANDS_SEARCH_STATEMENT_REGEX = new Regex(TOP_ANDS_SEARCH_STATEMENT);

        private static readonly Regex TOP_ORS_SEARCH_STATEMENT_REGEX = new Regex(TOP_ORS_SEARCH_STATEMENT);

        private static readonly Regex SEARCH_STATEMENT_REGEX = new Regex(SEARCH_STATEMENT);

        private static readonly Regex ANY_GROUPING_REGEX = new Regex(ANY_GROUPING);

        private static readonly Regex BEGINNING_BRACKETS_REGEX = new Regex(BEGINNING_BRACKETS);

        private static readonly Regex ENDING_BRACKETS_REGEX = new Regex(ENDING_BRACKETS);

        public static SearchExpression ParseSearchExpression(string search_string)
        {
            // Null or empty text gives null, as does text that fits none of the patterns below.
            if (string.IsNullOrEmpty(search_string))
            {
                return null;
            }

            List<string> sections = new List<string>();

            List<SearchObject> _objs = new List<SearchObject>();

            SearchExpression retval = null;

            // Strips outer bracket pairs that enclose the whole text, so "((a and b))" becomes "a
            // and b".
            int begin_brackets = BEGINNING_BRACKETS_REGEX.Match(search_string).Value.Count(x => x == '(');

            int ending_brackets = ENDING_BRACKETS_REGEX.Match(search_string).Value.Count(x => x == ')');

            int enclosing_brackets = Math.Min(begin_brackets, ending_brackets);

            while (enclosing_brackets > 0)
            {
                Match outer = ANY_GROUPING_REGEX.Match(search_string);

                // Matching counts are not enough: "(a) and (b)" starts and ends with a bracket,
                // but its first balanced group "(a)" is shorter than the whole text, so nothing is
                // stripped.
                if (!outer.Success || outer.Index != 0 || outer.Length != search_string.Length)
                {
                    break;
                }

                // Drops the first and last characters, which the check above proved are one
                // balanced pair enclosing everything.
                search_string = search_string.Substring(1, search_string.Length - 2);

                enclosing_brackets--;
            }

            if (TOP_ANDS_SEARCH_STATEMENT_REGEX.IsMatch(search_string) || TOP_ORS_SEARCH_STATEMENT_REGEX.IsMatch(search_string))  //Found compound statement
            {
                MatchCollection matches = TOP_COMBINES_SPLITTER_REGEX.Matches(search_string);

                List<Capture> captures = new List<Capture>();

                // Gathers the joining words from the splitter match in text order; their positions
                // mark where one operand ends and the next begins.
                foreach (Match m in matches)
                {
                    var group_group = m.Groups["combine"];

                    if (group_group.Success)
                    {
                        foreach (Capture x in group_group.Captures)
                        {
                            captures.Add(x);
                        }
                    }
                }

                Capture last_capture = null;

                int cap_start = 0;

                // Each section runs from the end of the previous joining word, or from the start
                // for the first, up to this one; the text after the last joining word is added
                // below.
                foreach (var cap in captures)
                {
                    if (last_capture != null)
                    {
                        cap_start = last_capture.Index + last_capture.Length;
                    }

                    sections.Add(search_string.Substring(cap_start, cap.Index - cap_start));

                    last_capture = cap;
                }

                if (last_capture != null)
                {
                    sections.Add(search_string.Substring(last_capture.Index + last_capture.Length));
                }

                foreach (var sub_string in sections)
                {
                    // A section that is neither a statement nor a bracketed group is skipped; a
                    // bracketed one recurses, which strips its own brackets.
                    if (SEARCH_STATEMENT_REGEX.IsMatch(sub_string))
                    {
                        var search_statement = ParseSearchStatement(sub_string);

                        _objs.Add(search_statement);
                    }
                    else if (ANY_GROUPING_REGEX.IsMatch(sub_string))
                    {
                        var sub_search_expression = ParseSearchExpression(sub_string);

                        _objs.Add(sub_search_expression);
                    }
                }
            }
            else if (SEARCH_STATEMENT_REGEX.IsMatch(search_string))
            {
                var sub_statement = ParseSearchStatement(search_string);

                _objs.Add(sub_statement);
            }

            // The patterns are tested again to pick the wrapper; a lone statement fits neither, so
            // it ends up as an And with one child.
            if (_objs.Any())
            {
                if (TOP_ANDS_SEARCH_STATEMENT_REGEX.IsMatch(search_string))
                {
                    retval = new AndSearchExpression(_objs.ToArray());
                }
                else if (TOP_ORS_SEARCH_STATEMENT_REGEX.IsMatch(search_string))
                {
                    retval = new OrSearchExpression(_objs.ToArray());
                }
                else //Defaulting to And
                {
                    retval = new AndSearchExpression(_objs.ToArray());
                }
            }

            return retval;
        }

        public static SearchStatement ParseSearchStatement(string search_string)
        {
            // Example: "{title} contains {a\{b}" gives field "title", Contains and value "a{b"
            // once the escaped braces are unescaped; text that is not one statement gives null.
            Match search_statement = SEARCH_STATEMENT_REGEX.Match(search_string);

            if (search_statement.Success)
            {
                string field = search_statement.Groups["field"].Value.Replace("\\{", "{").Replace("\\}", "}");

                SearchOperatorTypes comparison = ParseSearchOperator(search_statement.Groups["operator"].Value);

                string value = search_statement.Groups["value"].Value.Replace("\\{", "{").Replace("\\}", "}");

                return new SearchStatement(field, comparison, value);
            }

            return null;
        }

        public static SearchOperatorTypes ParseSearchOperator(string search_type)
        {
            switch (search_type)
            {
                case "eq":
                    return SearchOperatorTypes.Equals;
                case "neq":
                    return SearchOperatorTypes.NotEquals;
                case "lt":
                    return SearchOperatorTypes.LessThan;
                case "leq":
                    return SearchOperatorTypes.LessThanOrEquals;
                case "gt":
                    return SearchOperatorTypes.GreatherThan;
                case "geq":
                    return SearchOperatorTypes.GreatherThanOrEquals;
                case "contains":
                    return SearchOperatorTypes.Contains;
                case "startswith":
                    return SearchOperatorTypes.StartsWith;
                case "endswith":
                    return SearchOperatorTypes.EndsWith;
                // Unknown text, and the empty operator the statement pattern allows, fall back to
                // Equals.
                default:
                    return SearchOperatorTypes.Equals;
            }
        }
    }
}
