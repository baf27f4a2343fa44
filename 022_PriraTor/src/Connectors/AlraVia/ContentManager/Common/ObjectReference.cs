namespace PriraTor.Connectors.AlraVia.ContentManager.Common;

public record ObjectReference(string? Name, long? Uri)
{
    private const string Delimiter = " -uri ";

    /// <summary>
    /// Gets the Uri if present, otherwise the Name
    /// </summary>
    public string GetUriOrName()
    {
        return Uri is not null 
            ? Uri.Value.ToString() 
            : Name ?? String.Empty;
    }

    public string ToNameAndUriString()
    {
        // For example, Name "Box" and Uri 12 give "Box -uri 12", which Parse reads back.
        return $"{Name} -uri {Uri}";
    }

    public static ObjectReference Parse(string input)
    {
        // A non-empty, non-numeric part after " -uri " throws; an empty part means no uri. A repeated
        // delimiter keeps the whole input as the name.
        if (input.Split(Delimiter) is [var name, var uri])
            return new ObjectReference(name, uri.Length == 0 ? (long?)null : ParseUri(uri));

        if (Int64.TryParse(input, out long justUri))
            return new ObjectReference(null, justUri);

        return new ObjectReference(input, null);
    }

    private static long ParseUri(string input)
    {
        if (Int64.TryParse(input, out long result))
            return result;
        throw new Exception("Could not parse object uri - '" + input + "'");
    }
}
