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

    /// <summary>
    /// Combines child filters with one logical operator; defaults to And.
    /// </summary>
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
            if (this.Items.Count == 0)
            {
                throw new ArgumentException("Group filter has not items");
            }
            // A single item is returned unwrapped, because a CAML And/Or element needs at least
            // two children.
            if (this.Items.Count == 1)
            {
                return this.Items.First().ToCamlQuery();
            }

            switch (this.Operator)
            {
                case LogicalOperators.And:
                    {
                        // All items are placed under one element, so three or more children give a
                        // flat And/Or rather than nested pairs.
                        return new XElement("And",
                            this.Items.Select(item => item.ToCamlQuery()));
                    }
                case LogicalOperators.Or:
                    {
                        return new XElement("Or",
                            this.Items.Select(item => item.ToCamlQuery()));
                    }
                default:
                    {
                        throw new ArgumentException("Operator type is not supported");
                    }
            }
        }
    }
}
