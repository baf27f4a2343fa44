/*
 * Builds an OData filter expression in one StringBuilder, where each call appends a fragment:
 * grouping parentheses, property names, operators, typed literals, or startswith, endswith and
 * substringof calls. Nothing checks grammar or balance, so callers must call in a valid order. For
 * example, WriteStartGroup, a comparison, WriteLogicalOperator(And), another comparison and
 * WriteEndGroup yield "(a eq 1 and b eq 'x')". Text reads the result, and the buffer is never
 * cleared.
 */
using System;
using System.Globalization;
using System.Text;

namespace PriraTor.Connectors.NetDocuments.OData
{
    internal sealed class ODataFilterBuilder
    {
        public void WriteStartGroup()
        {
            _stringBuilder.Append('(');
        }

        public void WriteEndGroup()
        {
            _stringBuilder.Append(')');
        }

        /// <summary>
        /// Each operator is padded with spaces, so the fragments around it need no separators. A
        /// value the switch does not handle appends nothing.
        /// </summary>
        public void WriteLogicalOperator(LogicalOperators logicalOperator)
        {
            switch (logicalOperator)
            {
                case LogicalOperators.And:
                    {
                        _stringBuilder.Append(" and ");

                        break;
                    }

                case LogicalOperators.Equal:
                    {
                        _stringBuilder.Append(" eq ");

                        break;
                    }

                case LogicalOperators.GreaterThan:
                    {
                        _stringBuilder.Append(" gt ");

                        break;
                    }

                case LogicalOperators.GreaterThanOrEqual:
                    {
                        _stringBuilder.Append(" ge ");

                        break;
                    }

                case LogicalOperators.LessThan:
                    {
                        _stringBuilder.Append(" lt ");

                        break;
                    }

                case LogicalOperators.LessThanOrEqual:
                    {
                        _stringBuilder.Append(" le ");

                        break;
                    }

                case LogicalOperators.Not:
                    {
                        _stringBuilder.Append(" not ");

                        break;
                    }

                case LogicalOperators.NotEqual:
                    {
                        _stringBuilder.Append(" ne ");

                        break;
                    }

                case LogicalOperators.Or:
                    {
                        _stringBuilder.Append(" or ");

                        break;
                    }
            }
        }

        public void WritePropertyName(string propertyName)
        {
            _stringBuilder.Append(propertyName);
        }

        /// <summary>
        /// The one buffer that every Write method appends to, in call order.
        /// </summary>
        private readonly StringBuilder _stringBuilder = new();

        public void WriteNull()
        {
            _stringBuilder.Append("null");
        }

        /// <summary>
        /// Hands a boxed value to the typed overload for its runtime type. Null writes the literal
        /// null, and any other type, such as float, short or an enum, throws ArgumentException.
        /// </summary>
        public void WriteValue(object value)
        {
            if (value == null)
            {
                WriteNull();

                return;
            }

            if (value is bool x)
            {
                WriteValue(x);

                return;
            }

            if (value is DateTime y)
            {
                WriteValue(y);

                return;
            }

            if (value is decimal d)
            {
                WriteValue(d);

                return;
            }

            if (value is double dd)
            {
                WriteValue(dd);

                return;
            }

            if (value is Guid g)
            {
                WriteValue(g);

                return;
            }

            if (value is int i)
            {
                WriteValue(i);

                return;
            }

            if (value is long l)
            {
                WriteValue(l);

                return;
            }

            if (value is string s)
            {
                WriteValue(s);

                return;
            }

            throw new ArgumentException($"Invalid value type '{value.GetType().Name}'");
        }

        public void WriteValue(string value)
        {
            string surround = "'";

            // Single quotes are doubled, so O'Brien is written as 'O''Brien'. A null string throws
            // NullReferenceException here.
            var sanitised_value = value.Replace("'","''");

            _stringBuilder.Append($"{surround}{sanitised_value}{surround}");
        }

        public void WriteValue(bool value)
        {
            _stringBuilder.Append(value ? "true" : "false");
        }

        public void WriteValue(Guid value)
        {
            // The D format gives hyphenated hex groups, and the guid prefix marks the literal's
            // type.
            var guidText = value.ToString("D");
            _stringBuilder.Append($"guid'{guidText}'");
        }

        public void WriteValue(int value)
        {
            _stringBuilder.Append(value);
        }

        public void WriteValue(long value)
        {
            _stringBuilder.Append(value);
        }

        public void WriteValue(decimal value)
        {
            // The invariant culture keeps a dot as the decimal separator whatever the thread
            // culture is, and the M suffix marks a decimal: 12.5 becomes 12.5M.
            _stringBuilder.Append($"{value.ToString(CultureInfo.InvariantCulture)}M");
        }

        public void WriteValue(double value)
        {
            // Works like the decimal overload but with a d suffix: 0.25 becomes 0.25d.
            _stringBuilder.Append($"{value.ToString(CultureInfo.InvariantCulture)}d");
        }
        public void WriteValue(DateTime value)
        {
            // The T stays literal between the date and the time. Precision stops at minutes, so
            // seconds, fractions and the DateTime kind are dropped.
            var datePart = value.ToString("yyyy-MM-ddTHH:mm");
            
            _stringBuilder.Append($"datetime'{datePart}'");
        }

        /// <summary>
        /// Writes name, operator and value with no grouping: "price", GreaterThan and 10 give
        /// "price gt 10".
        /// </summary>
        public void WritePropertyComparison(string propertyName, LogicalOperators @operator, object value)
        {
            WritePropertyName(propertyName);

            WriteLogicalOperator(@operator);

            WriteValue(value);
        }

        public void WriteStartsWith(string propertyName, string value)
        {
            // The value is wrapped in single quotes, and single quotes inside it are doubled.
            string ValueToFind = value.Replace("'", "''");
            _stringBuilder.Append($"startswith({propertyName},'{ValueToFind}')");
        }

        public void WriteEndsWith(string propertyName, string value)
        {
            string ValueToFind = value.Replace("'", "''");
            _stringBuilder.Append($"endswith({propertyName},'{ValueToFind}')");
        }

        /// <summary>
        /// The argument order is the reverse of startswith: the quoted text comes first and the
        /// property second, as in substringof('ab',Name).
        /// </summary>
        public void WriteSubstringOf(string propertyName, string value)
        {
            string ValueToFind = value.Replace("'", "''");
            _stringBuilder.Append($"substringof('{ValueToFind}',{propertyName})");
        }

        /// <summary>
        /// Appends text without escaping, for fragments such as those returned by
        /// WritePropertyToLower.
        /// </summary>
        public void Write(string raw_text)
        {
            _stringBuilder.Append(raw_text);
        }

        public string Text
        {
            get
            {
                // An empty buffer gives null rather than an empty string, so callers can tell that
                // no filter was written.
                return _stringBuilder.Length == 0 ? null : _stringBuilder.ToString();
            }
        }

        /// <summary>
        /// Returns the wrapped name instead of appending it, so it can be passed to
        /// WritePropertyName or Write: Name gives "tolower(Name)".
        /// </summary>
        public static string WritePropertyToLower(string propertyName)
        {
            return string.Format("tolower(" + propertyName + ")", Array.Empty<object>());
        }

        public static string WritePropertyToUpper(string propertyName)
        {
            return string.Format("toupper({0})", propertyName);
        }

    }


}
