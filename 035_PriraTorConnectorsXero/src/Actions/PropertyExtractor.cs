/*
 * Turns a named property of a lookup record into text for placeholder replacement. It reads the
 * value through XeroUtility, then converts booleans, dates and other values to strings.
 */
#region

using System;
using PriraTor.Connectors.Xero.Library;
using Microsoft.Extensions.Logging;

#endregion

namespace PriraTor.Connectors.Xero.Actions
{
    internal class PropertyExtractor<TLookupResult> where TLookupResult : class, new()
    {
        internal string ExtractProperty(ILogger logger, TLookupResult model, string field_id)
        {
            return GetMemberValue(XeroUtility.GetObjectPropertyValueString(logger, model, field_id));
        }
        
        private string GetMemberValue(object member_value)
        {
            switch (member_value)
            {
                case bool is_boolean:
                {
                    return is_boolean ? "True" : "False";
                }
                case DateTime date_time:
                {
                    // Dates use a fixed year-month-day pattern with seconds, so every record's
                    // date formats the same way.
                    return date_time.ToString("yyyy-MM-dd HH:mm:ss");
                }
                default:
                {
                    // A null value becomes an empty string, so the placeholder for a missing or
                    // empty property drops out of the formatted text.
                    return member_value?.ToString() ?? string.Empty;
                }
            }
        }
    }
}
