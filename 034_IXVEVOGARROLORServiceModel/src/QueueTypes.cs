/*
 * Names queue types; WinMIPFolder and M365MIPFolder count on from MapiFolder = 4, taking 5 and 6.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum QueueTypes
    {
        WinFolder = 0,
        MapiFolder = 4,
        WinMIPFolder,
        M365MIPFolder
    }
}
