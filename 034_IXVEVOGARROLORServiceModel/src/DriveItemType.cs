/*
 * Drive item kinds numbered 0 to 8: teams, channels, folders, files, sites, drives, packages,
 * users and messages.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum DriveItemType
    {
        Team = 0,
        Channel = 1,
        Folder = 2,
        File = 3,
        Site = 4,
        Drive = 5,
        Package = 6,
        User = 7,
        Message = 8
    }
}
