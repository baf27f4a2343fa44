namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Code 2 is deliberately skipped: RisTempCopy is 1 and RisRootPart is set to 3 so any old
    /// value of 2 in stored data matches no member.
    /// </summary>
    public enum RevRecRelationship
    {
        // Renamed this to remove any value from a DB No value of 2 because this is the one we used prior!
        RisRelatedTo,
        RisTempCopy,
        /// <summary>
        /// Members after this continue from 4, so RAnnotationOf ends at 25; reordering would change
        /// stored relationship codes.
        /// </summary>
        RisRootPart = 3,
        RdoesSupersede,
        RisInSeries,
        RisAttachmentOf,
        RisVersion,
        RisAltIn,
        Rcustom1,
        Rcustom2,
        Rcustom3,
        Rcustom4,
        Rcustom5,
        Rcustom6,
        Rcustom7,
        Rcustom8,
        Rcustom9,
        Rcustom10,
        RRedactionOf,
        RDerivedFrom,
        ClauseWithin,
        RinSharepointSite,
        RisReplyTo,
        RAnnotationOf
    }
}
