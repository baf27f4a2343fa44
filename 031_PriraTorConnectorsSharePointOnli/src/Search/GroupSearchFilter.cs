/*
 * Combines child filters under one CAML logical operator. ToCamlQuery calls ToCamlQuery on each
 * item, so groups can contain other groups at any depth. Operator defaults to And.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace PriraTor.Connectors.SharePointOnline.Client.Search
{
    public enum LogicalOperators
    {
        And,
        Or,
    }

    public class GroupSearchFilter : ISearchFilter
    {
        public GroupSearchFilter()
        {
            this.Items = new List<ISearchFilter>();
            this.Operator = LogicalOperators.And;
        }

        public IList<ISearchFilter> Items { get; }

        public LogicalOperators Operator { get; set; }

        public XElement ToCamlQuery()
        {
            // An empty group throws instead of producing an empty element, and a single item is
            // returned bare with no And or Or wrapper.
            if (this.Items.Count == 0)
            {
                throw new ArgumentException("Group filter has not items");
            }
            if (this.Items.Count == 1)
            {
                return this.Items.First().ToCamlQuery();
            }

            // Aggregate folds from the left, so items A, B and C become And(And(A, B), C), which
            // keeps every element at two children.
            switch (this.Operator)
            {
                case LogicalOperators.And:
                    {
                        // Items are combined as nested pairs, because a CAML And/Or element takes
                        // exactly two children.
                        return this.Items.Select(item => item.ToCamlQuery())
                            .Aggregate((left, right) => new XElement("And", left, right));
                    }
                // Or uses the same left fold, for example Or(Or(A, B), C) for three items.
                case LogicalOperators.Or:
                    {
                        return this.Items.Select(item => item.ToCamlQuery())
                            .Aggregate((left, right) => new XElement("Or", left, right));
                    }
                default:
                    {
                        throw new ArgumentException("Operator type is not supported");
                    }
            }
        }
    }
}
