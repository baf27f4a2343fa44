/*
 * Holds one search condition, made of a field path, an operator and a text value, and tests
 * objects against it in memory. The three parts sit in a Tuple exposed through the ITuple indexer,
 * and Field, Comparison and Value read them back with casts. The constructor points the inherited
 * Evaluator at the static Evaluate. On first use, Evaluate resolves the field's type on the item,
 * parses Value to that type, and caches a comparator that pairs an operator delegate with a
 * property reader.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using PriraTor.WebApps.Connectors.Common;

namespace PriraTor.Connectors.NetDocuments.Search
{
    public class SearchStatement : SearchObject, ITuple
    {
        private Tuple<string, SearchOperatorTypes, string> _internal;

        public string Field => (string)this[0];

        public SearchOperatorTypes Comparison => (SearchOperatorTypes)this[1];

        public string Value => (string)this[2];

        /// <summary>
        /// The cached comparator. It stays null until a field type resolves and Value parses. Once
        /// set, it is reused for every later item, whatever that item's type.
        /// </summary>
        private Func<object, bool> _evaluate;

        public SearchStatement(string field, SearchOperatorTypes comparison, string value)
        {
            _internal = Tuple.Create(field, comparison, value);

            Evaluator = (x) => Evaluate(this, x);
        }

        public object this[int index] => ((ITuple)_internal)[index];

        public int Length => ((ITuple)_internal).Length;

        public static bool Evaluate(SearchStatement statement, object evaluation_item)
        {
            if (statement._evaluate == null)
            {
                // A dotted field walks nested property types. "Owner.Name" takes the type of the
                // item's Owner property, then the type of its Name property; a missing step turns
                // type to null.
                var properties = statement.Field.Split('.');

                var type = evaluation_item?.GetType();

                foreach (var property_name in properties)
                {
                    type = type?.GetProperty(property_name)?.PropertyType;
                }

                if (type == null)
                {
                    // Nothing is cached on this path, so a later item whose type has the path can
                    // still build a comparator.
                    return false;
                }

                // The branches are tried in this order with IsAssignableFrom. A Value that fails
                // to parse leaves _evaluate null, so the item does not match and parsing is tried
                // again on the next call.
                if (type.IsAssignableFrom(typeof(Guid)))
                {
                    if (Guid.TryParse(statement.Value, out var value))
                    {
                        statement._evaluate = GenerateModelComparator(statement.Field, statement.Comparison, value);
                    }
                }
                else if (type.IsAssignableFrom(typeof(bool)))
                {
                    if (bool.TryParse(statement.Value, out var value))
                    {
                        statement._evaluate = GenerateModelComparator(statement.Field, statement.Comparison, value);
                    }
                }
                else if (type.IsAssignableFrom(typeof(int)))
                {
                    if (int.TryParse(statement.Value, out var value))
                    {
                        statement._evaluate = GenerateModelComparator(statement.Field, statement.Comparison, value);
                    }
                }
                else if (type.IsAssignableFrom(typeof(long)))
                {
                    if (long.TryParse(statement.Value, out var value))
                    {
                        statement._evaluate = GenerateModelComparator(statement.Field, statement.Comparison, value);
                    }
                }
                else if (type.IsAssignableFrom(typeof(decimal)))
                {
                    // TryParse without a culture uses the current culture, so separators in Value
                    // must follow it.
                    if (decimal.TryParse(statement.Value, out var value))
                    {
                        statement._evaluate = GenerateModelComparator(statement.Field, statement.Comparison, value);
                    }
                }
                else if (type.IsAssignableFrom(typeof(float)))
                {
                    if (float.TryParse(statement.Value, out var value))
                    {
                        statement._evaluate = GenerateModelComparator(statement.Field, statement.Comparison, value);
                    }
                }
                else if (type.IsAssignableFrom(typeof(string)) && !string.IsNullOrEmpty(statement.Value))
                {
                    // A string field needs a non-empty Value. With an empty Value no comparator is
                    // built, and the statement matches nothing.
                    statement._evaluate = GenerateModelComparator(statement.Field, statement.Comparison, statement.Value);
                }
            }

            return statement._evaluate != null && statement._evaluate(evaluation_item);
        }

        private static string VerifyField(string field)
        {
            if (typeof(object).GetProperties().Any(x => x.Name == field))
            {
                return field;
            }

            throw new ArgumentException($"'{field}' is not a valid search field");
        }

        /// <summary>
        /// The item's field value goes on the left of the operator and the parsed Value on the
        /// right, so LessThan with Value 10 matches fields below 10.
        /// </summary>
        private static Func<object, bool> GenerateModelComparator<TArg>(string field, SearchOperatorTypes comparison, TArg value)
            where TArg : IComparable, IComparable<TArg>
        {
            var comp = GenerateComparator<TArg>(comparison);
            var get_field_value = GenerateFieldLookup<TArg>(field);

            return x => comp(get_field_value(x), value);
        }

        private static Func<TArg, TArg, bool> GenerateComparator<TArg>(SearchOperatorTypes operator_types)
            where TArg : IComparable, IComparable<TArg>
        {
            var type = typeof(TArg);

            // Booleans support only Equals and NotEquals; any other operator falls back to
            // equality.
            if (type.IsAssignableFrom(typeof(bool)))
            {
                switch (operator_types)
                {
                    case SearchOperatorTypes.Equals:
                    default:
                        return (x, y) => x.Equals(y);

                    case SearchOperatorTypes.NotEquals:
                        return (x, y) => x.Equals(y) == false;
                }
            }

            // String tests ignore case under the invariant culture, and a null field value never
            // matches. Equals, StartsWith and EndsWith give false through ?? false; Contains
            // compares null with 0 and NotEquals compares null with false, and both comparisons
            // are false. Operators not listed use equality.
            if (type.IsAssignableFrom(typeof(string)))
            {
                switch (operator_types)
                {
                    case SearchOperatorTypes.Equals:
                    default:
                        return (x, y) => (x as string)?.Equals(y as string, StringComparison.InvariantCultureIgnoreCase) ?? false;

                    case SearchOperatorTypes.StartsWith:
                        return (x, y) => (x as string)?.StartsWith(y as string, StringComparison.InvariantCultureIgnoreCase) ?? false;

                    case SearchOperatorTypes.EndsWith:
                        return (x, y) => (x as string)?.EndsWith(y as string, StringComparison.InvariantCultureIgnoreCase) ?? false;

                    case SearchOperatorTypes.Contains:
                        return (x, y) => (x as string)?.IndexOf(y as string, StringComparison.InvariantCultureIgnoreCase) >= 0;

                    case SearchOperatorTypes.NotEquals:
                        return (x, y) => (x as string)?.Equals(y as string, StringComparison.InvariantCultureIgnoreCase) == false;
                }
            }

            // Other types, such as Guid, int, long, decimal and float, are ordered through
            // IComparable<TArg>.CompareTo. An operator not listed here, such as StartsWith, falls
            // through to equality.
            switch (operator_types)
            {
                case SearchOperatorTypes.Equals:
                    return (x, y) => x.Equals(y);

                case SearchOperatorTypes.NotEquals:
                    return (x, y) => x.Equals(y) == false;

                case SearchOperatorTypes.LessThan:
                    return (x, y) => x.CompareTo(y) < 0;

                case SearchOperatorTypes.LessThanOrEquals:
                    return (x, y) => x.CompareTo(y) <= 0;

                case SearchOperatorTypes.GreatherThan:
                    return (x, y) => x.CompareTo(y) > 0;

                case SearchOperatorTypes.GreatherThanOrEquals:
                    return (x, y) => x.CompareTo(y) >= 0;
            }

            return (x, y) => x.Equals(y);
        }

        private static Func<object, Tout> GenerateFieldLookup<Tout>(string field_name)
        {
            return x =>
            {
                // A new reader is built for each item from the whole field name, and what it reads
                // is cast straight to the target type.
                var property_reader = new InstancePropertyReader(field_name);

                return (Tout)property_reader.ReadValue(x);
            };
        }
    }
}
