/*
 * Packs three optional identifiers into a pipe-separated key=value string and reads them back.
 * Serialise writes all three keys, turning null into an empty value, so a round trip yields empty
 * strings where nulls went in.
 */
using System.Text;

namespace OneDriveGraph.Actions;
internal sealed record NavigationIdentifiers(string? SiteId, string? DriveId, string? ItemId)
{
  private const char EntrySeparator = '|';
  private const char KeyValueSeparator = '=';

  public string Serialise()
  {
    var sb = new StringBuilder();
    AddKeyValue("SiteId", SiteId ?? string.Empty, ref sb);
    AddKeyValue("DriveId", DriveId ?? string.Empty, ref sb);
    AddKeyValue("ItemId", ItemId ?? string.Empty, ref sb);

    return sb.ToString();
  }

  public static NavigationIdentifiers Deserialise(string input)
  {
    string? siteId = null, driveId = null, itemId = null;

    foreach (var entry in input.Split(EntrySeparator))
    {
      // An entry with no '=' gives IndexOf -1, so Substring throws ArgumentOutOfRangeException.
      var key = entry.Substring(0, entry.IndexOf(KeyValueSeparator));
      // The value is everything after the first '=', so "ItemId=a=b" yields "a=b".
      var value = entry.Substring(key.Length + 1);

      // Keys match case-insensitively, unknown keys are ignored, and a repeated key keeps its last
      // value.
      switch (key.ToLowerInvariant())
      {
        case "siteid": siteId = value; break;
        case "driveid": driveId = value; break;
        case "itemid": itemId = value; break;
      }
    }

    return new(siteId, driveId, itemId);
  }

  private static void AddKeyValue(string key, string value, ref StringBuilder sb)
  {
    // The separator goes only between entries, never before the first.
    if (sb.Length > 0)
    {
      sb.Append(EntrySeparator);
    }
    sb.Append(key);
    sb.Append(KeyValueSeparator);
    sb.Append(value);
  }
}
