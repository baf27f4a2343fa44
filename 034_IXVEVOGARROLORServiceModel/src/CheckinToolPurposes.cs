/*
 * Six check-in tool purposes numbered 0 to 5, with UserCheckin as the default.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum CheckinToolPurposes
    {
        UserCheckin,
        ServerCheckin,
        PersonalMaintenance,
        GroupMaintenance,
        IntegrationDefault,
        DocumentQueueDefault
    }
}
