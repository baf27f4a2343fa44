namespace IXVEVO.GARROLOR.ServiceModel
{
    // the relationship between copies and records
    public enum CopyRelationship
    {
        // unspecified
        None,
        // some relationship
        Related,
        // just a straight copy
        Copy,
        // a revised version
        Supersedes,
        // replying to the current document
        ReplyTo
    }
}
