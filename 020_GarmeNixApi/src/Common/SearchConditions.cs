/*
 * Collects search conditions in the order they were added, each tagged AND or OR, and joins them
 * into one query string. The first entry's operator is never written out, so it makes no
 * difference whether the first condition came from And or Or.
 */
using System.Collections;
using System.Collections.Generic;

namespace GarmeNix.Api.Common
{
    /// <summary>
    /// Pairs a condition with the logical operator that links it to the condition before it.
    /// </summary>
    public struct LogicalSearchCondition
    {
        public string Operator;
        public SearchCondition Condition;

        public LogicalSearchCondition(string searchOperator, SearchCondition searchCondition)
        {
            Operator = searchOperator;
            Condition = searchCondition;
        }
    }

    public class SearchConditions : IEnumerable<LogicalSearchCondition>
    {
        readonly List<LogicalSearchCondition> _searchConditions;

        public SearchConditions()
        {
            _searchConditions = new List<LogicalSearchCondition>();
        }

        public void And(SearchCondition searchCondition) => Add("AND", searchCondition);

        public void Or(SearchCondition searchCondition) => Add("OR", searchCondition);

        private void Add(string searchOperator, SearchCondition searchCondition)
        {
            _searchConditions.Add(new LogicalSearchCondition(searchOperator, searchCondition));
        }

        /// <summary>
        /// Returns an empty string when nothing was added. Otherwise, adding A, then Or(B), then
        /// And(C) gives A OR B AND C, with each condition rendered by its own GetQueryString and no
        /// grouping parentheses added.
        /// </summary>
        public string GetQueryString()
        {
            var queryString = "";

            if (_searchConditions.Count > 0)
            {
                queryString = _searchConditions[0].Condition.GetQueryString();

                for (var i = 1; i < _searchConditions.Count; i++)
                {
                    queryString += " " + _searchConditions[i].Operator + " " + _searchConditions[i].Condition.GetQueryString();
                }
            }

            return queryString;
        }

        /// <summary>
        /// Enumeration yields the stored entries in the order they were added.
        /// </summary>
        public IEnumerator<LogicalSearchCondition> GetEnumerator()
        {
            return _searchConditions.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _searchConditions.GetEnumerator();
        }
    }
}
