/*
 * Fills {name} placeholders in a text with values from the current Record, or with RecordCount for
 * {RecordCount}. The caller sets Record and RecordCount on the instance first. Replace then sends
 * each regex match to a callback that formats the value found, or gives an empty string when no
 * value is found.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using PriraTor.WebApps.Connectors.Common;
using VelviNix.FinancialsApis;

namespace PriraTor.Connectors.VelviNix.Financials.Common
{
    public class RecordPlaceholderReplacer
    {
        public IReadModel Record { get; set; }
        
        public int RecordCount { get; set; }

        public string Replace(string input_text) 
        { 
            if (string.IsNullOrEmpty(input_text)) 
            { 
                return input_text; 
            } 

            return _regex.Replace(
                input_text,
                GetPlaceholderValue);
        }

        private string GetPlaceholderValue(Match match) 
        { 
            var memberName = match.Groups["name"].Value;

            // The check ignores case, so {recordcount} also gives the count (3 becomes "3"), even
            // when the record has a member with that name.
            if (memberName.ToUpperInvariant() == "RECORDCOUNT")
            {
                return RecordCount.ToString();
            }

            return GetMemberValue(memberName) ?? string.Empty;
        }

        private string? GetMemberValue(string memberPath)
        {
            if (Record.TryGetAdditionalPropertyOrNull(
                propertyName: memberPath,
                out var additionalPropertyValue))
            {
                return FormatValue(additionalPropertyValue);
            }

            return FormatValue(new InstancePropertyReader(memberPath)
                .ReadValue(Record));
        }
        
        private static string? FormatValue(object? value)
        {
            // Booleans become "True" or "False", and a DateTime becomes year-month-day followed by
            // 24-hour time in the invariant culture. A null value stays null, and the caller then
            // uses an empty string.
            return value switch
            {
                bool booleanValue => booleanValue ? "True" : "False",
                
                DateTime dateTimeValue => dateTimeValue.ToString("yyyy'-'MM'-'dd' 'HH':'mm':'ss", CultureInfo.InvariantCulture),
                
                _ => value?.ToString()
            };
        }

        /// <summary>
        /// Matches a brace pair that holds at least one character other than a closing brace, so
        /// "{}" is left unchanged.
        /// </summary>
        private readonly Regex _regex = new("\\{(?<name>[^\\}]+)\\}");
    }
}
