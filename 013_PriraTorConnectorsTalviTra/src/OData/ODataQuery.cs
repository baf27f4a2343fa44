/*
 * Holds the four OData query options $filter, $orderby, $top and $skip, and converts between them
 * and a query string. FromQueryString fills them from a string and ignores any other parameter
 * names. Text writes the set options back out, joined with &.
 */
using System.Text.RegularExpressions;

namespace PriraTor.Connectors.TalviTra.OData;

internal sealed class ODataQuery
{
    public static ODataQuery FromQueryString(string queryString)
    {
        var odataQuery = new ODataQuery();

        if (!string.IsNullOrEmpty(queryString))
        {
            // Each match starts at the beginning or after &, takes a $-prefixed name up to =, then
            // lazily takes a value up to the next "&$" or the end. A value may therefore contain &
            // when no $ follows it: "$top=10&$filter=a eq 1&b" gives Top 10 and Filter "a eq 1&b".
            // Values are not URL-decoded.
            var params_ = Regex.Matches(queryString, @"(?<=^|&)(?<param>\$[^=]+)=(?<value>.*?)(?=&\$|$)");
            foreach (Match param in params_)
            {
                var parameterName = param.Groups["param"].Value;
                var parameterValue = param.Groups["value"].Value;

                switch (parameterName)
                {
                    case "$filter":
                        odataQuery.Filter = parameterValue;
                        break;
                    case "$orderby":
                        odataQuery.OrderBy = parameterValue;
                        break;
                    case "$top":
                        // A non-numeric $top or $skip throws a FormatException from int.Parse.
                        odataQuery.Top = int.Parse(parameterValue);
                        break;
                    case "$skip":
                        odataQuery.Skip = int.Parse(parameterValue);
                        break;
                }
            }
        }

        return odataQuery;
    }

    public int? Skip { get; set; }
    public int? Top { get; set; }
    public string? OrderBy { get; set; }
    public string? Filter { get; set; }

    internal string Text
    {
        get
        {
            // The sorted keys fix the output order: $filter, $orderby, $skip, $top. For example,
            // "$orderby=description asc&$skip=100&$top=100".
            var kvps = new SortedDictionary<string, string?>
            {
                { "$filter", this.Filter },
                { "$orderby", this.OrderBy },
                { "$top", this.Top?.ToString() },
                { "$skip", this.Skip?.ToString() }
            };

            // Null or empty options are left out, but a Top or Skip of 0 becomes "0" and is still
            // written.
            var parameters = kvps
                .Where(kvp => !string.IsNullOrEmpty(kvp.Value))
                .Select(kvp => $"{kvp.Key}={kvp.Value}");

            return string.Join("&", parameters);
        }
    }
}
