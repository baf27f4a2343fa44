/*
 * Converts a site, drive and item identifier into key=value text joined by '&', and parses that
 * text back into the record. Serialise skips null identifiers, and Deserialise leaves any absent
 * key null.
 */
using System;

#nullable disable
namespace SharePointGraph.Actions;

/// <summary>
/// Holds a container of SharePoint navigation state to enable pagination.
/// </summary>
internal sealed record NavigationIdentifiers(
    string SiteId,
    string DriveId,
    string ItemId)
{
    public string Serialise()
    {
        var builder = new System.Text.StringBuilder();

        void AddPair(string key, string value)
        {
            // The '&' is only written before a second or later pair, so a null SiteId leaves no
            // leading separator.
            if (builder.Length > 0) builder.Append('&');

            builder.Append(key);
            builder.Append('=');
            builder.Append(value);
        }

        // Example: SiteId "a", DriveId null and ItemId "c" give "SiteId=a&ItemId=c".
        if (SiteId is not null) AddPair(nameof(SiteId), SiteId);
        if (DriveId is not null) AddPair(nameof(DriveId), DriveId);
        if (ItemId is not null) AddPair(nameof(ItemId), ItemId);
        return builder.ToString();
    }

    public static NavigationIdentifiers Deserialise(string input)
    {
        string siteId = null, driveId = null, itemId = null;

        // This will break if someone gets really clever with serialising a string with ampersands or equals signs
        foreach (var part in input.Split('&'))
        {
            var separator = part.IndexOf('=');
            // Parts with no '=' are skipped. Otherwise the key is the text before the first '='
            // and the value is everything after it.
            if (separator < 0) continue;
            var key = part[..separator];
            var value = part[(key.Length + 1)..];
            // Keys are lowercased, so "SITEID" also matches. Unknown keys are ignored, and a
            // repeated key keeps its last value.
            switch (key.ToLowerInvariant())
            {
#pragma warning disable format
                case "siteid":  siteId  = value; break;
                case "driveid": driveId = value; break;
                case "itemid":  itemId  = value; break;
            }
        }
        return new NavigationIdentifiers(siteId, driveId, itemId);
    }
}
