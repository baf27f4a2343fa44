/*
 * Holds the running flag and message text; Status stays null until first set.
 */
namespace PriraTor.WebApps.GroupSync.Models;

public class GroupSyncStatus
{
    public bool Running { get; set; } = false;
    public string Status { get; set; }
}
