namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Type of meeting invitee.
    /// </summary>
    public enum InvitationType
    {
        /// <summary>
        /// Just a standard invite.
        /// </summary>
        Invited = 0,
        /// <summary>
        /// Chairing the meeting.
        /// </summary>
        Chair = 1,
        /// <summary>
        /// Secretary of the meeting.
        /// </summary>
        Secretary = 2,
        /// <summary>
        /// Required to attend.
        /// </summary>
        Required = 3,
        /// <summary>
        /// Optionally required.
        /// </summary>
        Optional = 4,
        /// <summary>
        /// First customized invite type.
        /// </summary>
        Custom1 = 5,
        /// <summary>
        /// Second customized invite type.
        /// </summary>
        Custom2 = 6,
        /// <summary>
        /// Third customized invite type.
        /// </summary>
        Custom3 = 7,
    }
}
