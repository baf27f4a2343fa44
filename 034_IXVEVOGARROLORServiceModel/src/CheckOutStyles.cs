namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum CheckOutStyles
    {
        /// <summary>
        /// NotCheckedOut is 0, so an unset style reads as not checked out; the rest count up by
        /// position.
        /// </summary>
        NotCheckedOut,          // Present but not checked out
        ToTopDrawer,            // copied to top drawer of db being checked out of
        ToPath,                 // copied to the specific path/file specified
        Pending,                // copied to a directory set up for a task server to check in later
        ToWorkingCopy,          // copied to referenced working copy
        LongTermOneDrive        // copied to a OneDrive (business) folder specified in user settings - must be visible to all machines
    }
}
