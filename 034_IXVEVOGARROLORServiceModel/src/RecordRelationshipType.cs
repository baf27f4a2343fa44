namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// The kind of a record relationship, as the server names it; the reverse kind is
    /// RevRecRelationship. No caller names a member.
    /// </summary>
    public enum RecordRelationshipType
    {
    }
}
