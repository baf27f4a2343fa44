/*
 * Turns location text such as "Home -lu 42", "42" or "Home" into a reference with an optional name
 * and numeric uri.
 */
namespace PriraTor.Connectors.AlraVia.ContentManager.Common;

public record LocationReference(string? Name, long? Uri)
{
    const string Delimiter = " -lu ";

    public static LocationReference Parse(string input)
    {
        // Only exactly one delimiter splits; a non-numeric or empty uri part throws.
        if (input.Split(Delimiter) is [var name, var uri])
            return new LocationReference(name, ParseUri(uri));

        if (Int64.TryParse(input, out long justUri))
            return new LocationReference(null, justUri);

        // Repeated delimiters keep the whole input as the name.
        return new LocationReference(input, null);
    }

    private static long ParseUri(string input)
    {
        if (Int64.TryParse(input, out long result))
            return result;
        throw new Exception("Could not parse Location URI - '" + input + "'");
    }
}
