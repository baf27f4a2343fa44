/*
 * Holds unclassified raw token text, such as a bare word, unchanged.
 */
namespace AlraVia.ContentServer.ExtendedData;

public class Unknown
{
    public required string Value { get; init; }

}
