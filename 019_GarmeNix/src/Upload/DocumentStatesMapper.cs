/*
 * Maps a state name to DocumentStates by its first letter only, ignoring case under the current
 * culture. "pub", "Published" and "P" all give Publish; an empty or unmatched name throws.
 */
namespace GarmeNix.Upload;

internal class DocumentStatesMapper
{
    public DocumentStates Map(string name)
    {
        if (name.StartsWith("P", StringComparison.CurrentCultureIgnoreCase))
        {
            return DocumentStates.Publish;
        }
        if (name.StartsWith("D", StringComparison.CurrentCultureIgnoreCase))
        {
            return DocumentStates.Draft;
        }
        if (name.StartsWith("C", StringComparison.CurrentCultureIgnoreCase))
        {
            return DocumentStates.Current;
        }
        throw new ArgumentException($"Document state '{name}' is not supported");
    }
}
