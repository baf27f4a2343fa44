/*
 * Builds single-field CAML comparison elements. Static factories choose the CAML operator name,
 * and ToCamlQuery renders the filter as that element wrapping a FieldRef and a typed Value. Values
 * are checked only at render time, so a filter built with an unsupported value is created without
 * error and fails when rendered.
 */
using System;
using System.Xml.Linq;

namespace PriraTor.Connectors.SharePointOnline.Client.Search
{
    public class FieldSearchFilter : ISearchFilter
    {
        /// <summary>
        /// Private, so instances come only from the five factories below, each of which fixes
        /// Operator to one CAML element name.
        /// </summary>
        private FieldSearchFilter(string field, string @operator, object value)
        {
            this.Field = field;
            this.Operator = @operator;
            this.Value = value;
        }

        public string Field { get; }

        public string Operator { get; }

        public object Value { get; }

        /// <summary>
        /// Maps the value to the CAML Type attribute. Null throws ArgumentNullException, and any
        /// type other than string or int, such as long or DateTime, throws ArgumentException.
        /// </summary>
        private static string GetValueTypeName(object value)
        {
            if (value == null)
            {
                throw new ArgumentNullException(nameof(value));
            }
            if (value is string)
            {
                return "Text";
            }
            if (value is int)
            {
                return "Integer";
            }
            throw new ArgumentException("Value type is not supported");
        }

        public XElement ToCamlQuery()
        {
            // The type check runs before conversion, so an unsupported value fails here and no
            // element is built.
            var type = GetValueTypeName(this.Value);
            var valueString = Convert.ToString(this.Value);

            // Example: IsEqualTo("Title", "Report") renders as <Eq><FieldRef Name="Title"/><Value
            // Type="Text">Report</Value></Eq>.
            return new XElement(
                this.Operator,
                new XElement("FieldRef",
                    new XAttribute("Name", this.Field)),
                new XElement("Value", new XAttribute("Type", type), valueString)
            );
        }

        public static FieldSearchFilter IsEqualTo(string field, object value)
        {
            return new FieldSearchFilter(field, "Eq", value);
        }

        public static FieldSearchFilter NotEqualTo(string field, object value)
        {
            return new FieldSearchFilter(field, "Neq", value);
        }

        public static FieldSearchFilter StartsWith(string field, string value)
        {
            return new FieldSearchFilter(field, "BeginsWith", value);
        }

        public static FieldSearchFilter EndsWith(string field, string value)
        {
            return new FieldSearchFilter(field, "EndsWith", value);
        }

        public static FieldSearchFilter Contains(string field, string value)
        {
            return new FieldSearchFilter(field, "Contains", value);
        }
    }
}
