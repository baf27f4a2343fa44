namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Lock settings for a user lock.
    /// </summary>
    public enum LockdownStyles
    {
        /// <summary>
        /// Normal is zero, so an unset lockdown style reads as Normal.
        /// </summary>
        Normal = 0,
        SessionLock = 1,
        TotalLock = 2,
    }
}
