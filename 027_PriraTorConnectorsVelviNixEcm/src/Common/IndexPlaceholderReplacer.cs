/*
 * Expands brace placeholders in text with values taken from an index tree. Each {...} match is
 * parsed into a level and a field name. The tree is then walked down its first-child chain to the
 * first node at that level. The field's value, or that node's URL, replaces the match. The root
 * IndexInfo given to the constructor is read by every replacement and is never changed.
 */
using System.Text.RegularExpressions;
using PriraTor.Connectors.VelviNix.Ecm.Library.Models;
using Microsoft.Extensions.Logging;

namespace PriraTor.Connectors.VelviNix.Ecm.Common;

internal class IndexPlaceholderReplacer
{
    private readonly ILogger _logger;
    private readonly IndexInfo _indexInfo;

    public IndexPlaceholderReplacer(ILogger logger, IndexInfo index_info)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _indexInfo = index_info ?? throw new ArgumentNullException(nameof(index_info));
    }

    public string ReplaceText(string input_string)
    {
        // Null input is treated as empty. Any exception thrown while evaluating a match, such as a
        // level that cannot be found, propagates out of this call.
        return Regex.Replace(input_string ?? string.Empty, @"\{[^\}]+\}", EvaluatePlaceholderMatch);
    }

    private string EvaluatePlaceholderMatch(Match match)
    {
        _logger.LogDebug($"Splitting level and field placeholder: {match.Value}");
        var (indexLevel, fieldName) = ParsePlaceholderText(match.Value);

        _logger.LogInformation($"Getting first index at level: {indexLevel}");
        IndexInfo foundIndex = GetFirstIndexAtLevel(indexLevel);
        return GetIndexField(foundIndex, fieldName);
    }

    /// <summary>
    /// Get the first index found at the given level. It may not be the same index as the one the document is indexed against, it could be children of a sibling.
    /// </summary>
    private IndexInfo GetFirstIndexAtLevel(int index_level)
    {
        var currentInfo = _indexInfo;
        while (currentInfo != null)
        {
            if (currentInfo.Level == index_level)
            {
                return currentInfo;
            }
            
            // Only the first sub-item is followed, so siblings and their children are never
            // visited.
            currentInfo = currentInfo.SubItems?.FirstOrDefault();
        }

        throw new Exception($"No index found at level: {index_level}");
    }

    /// <summary>
    /// "{2:Title}" gives level 2 and field "Title". In "{Title}" the level group is empty, so
    /// TryParse fails and the level falls back to 1.
    /// </summary>
    private static (int indexLevel, string fieldName) ParsePlaceholderText(string placeholder_text)
    {
        int indexLevel = 1;
        string fieldName = "URL";

        var tagMatch = Regex.Match(placeholder_text ?? string.Empty, @"^{((?<level>\d+):)?(?<field>.+)}$");
        if (tagMatch.Success)
        {
            if (!int.TryParse(tagMatch.Groups["level"].Value, out indexLevel))
            {
                indexLevel = 1;
            }
            
            fieldName = tagMatch.Groups["field"].Value;
        }
        
        return (indexLevel, fieldName);
    }

    /// <summary>
    /// "URL" in any casing returns the index URL. Other names are matched, ignoring case, against
    /// the field short names, and an unknown name yields an empty string after a logged warning.
    /// </summary>
    private string GetIndexField(IndexInfo index_info, string short_field_name)
    {
        if (string.Equals(short_field_name, "URL", StringComparison.CurrentCultureIgnoreCase))
        {
            _logger.LogInformation($"Returning index URL");
            return index_info.Url;
        }
        
        var foundField = index_info.Fields.FirstOrDefault(i => string.Equals(i.ShortName, short_field_name, StringComparison.CurrentCultureIgnoreCase));
        if (foundField != null)
        {
            _logger.LogInformation($"Returning index field value");
            return foundField.Value;
        }

        _logger.LogWarning($"Short field name not found: {short_field_name}");
        return "";
    }
}
