/*
 * Kinds of token a metadata query is split into: group start or end, plain or quoted text, or none
 * and undefined.
 */
namespace GarmeNix.MetadataQuery.Models
{
    public enum TokenType
    {
        None,
        StartGroup,
        EndGroup,
        Text,
        QuotedText,
        Undefined
    }
}
