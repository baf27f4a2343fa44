/*
 * Host environments with explicit values; 11 is skipped, so WebServer is 12 and an integer 11 cast
 * to this enum matches no named member.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum Environments
    {
        Unknown = 0,
        Trim = 1,
        BulkLoader = 2,
        Odma = 3,
        OtherAuthoringApp = 4,
        Outlook = 5,
        OtherMailApp = 6,
        TrimDesktop = 7,
        LotusNotes = 8,
        EnterpriseStudio = 9,
        OfficeNET = 10,
        WebServer = 12,
        SharePointIntegration = 13,
        TrimAdmin = 14
    }
}
