namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// The values are implicit (0, 1, 2), so moving or inserting a member shifts the meaning of any
    /// stored or sent number.
    /// </summary>
    public enum BulkLoaderCopyMode
    {
        // The RM Server will move the records using the WG
        WorkgroupServer,

        // The windows copy using file.copy if availalbe
        WindowsCopy,

        // The windows copy using file.move if availalbe.
        // This will disable the ability to undo the bulk load if the copy succeeds
        WindowsMove
    }
}
