/*
 * Control label kinds numbered by position, from Unknown at 0 to Inactive at 10.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum ControlLabelType
    {
        Unknown,
        Location,
        Authority,
        PutInContainer,
        EncloseInContainer,
        ActionSignoff,
        ActionReassign,
        ActionCurrentSignoff,
        ActionCurrentReassign,
        AddToWorkTray,
        Inactive,
        /// <summary>
        /// Fixed at 13, leaving 11 and 12 unnamed, so counting on puts EndTransmission at 17.
        /// </summary>
        Archive = 13,
        Destroy,
        HomeLoc,
        MoveToHome,
        EndTransmission,
    }
}
