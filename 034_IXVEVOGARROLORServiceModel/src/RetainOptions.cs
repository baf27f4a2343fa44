namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// CanBeDestroyed is 0 and so is the default for an unset value.
    /// </summary>
    public enum RetainOptions
    {
        CanBeDestroyed, // Only active records only may be destroyed when due
        KeepForever, // Keep forever (if destroyed, id's maintained)
        KeepForeverInSomeJurisdictions // Similar to calling Keep Forever, but customers are supposed to record jurisdiction somewhere
    }
}
