namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// A relationship between locations.
    /// </summary>
    public enum  LocRelationshipType
    {
        /// <summary>
        /// The related location is a member of the Group.
        /// Or conversely Group HasBoss(Related location Id)
        /// </summary>
        MemberOf = 0,
        /// <summary>
        /// The related location is a boss of the Group.
        /// Or conversely Group HasMemeber(Related location Id)
        /// </summary>
        BossedBy = 1,
        /// <summary>
        /// Related location is other of Group.
        /// Or conversely Group HasOther(Related location Id)
        /// </summary>
        OtherOf = 3,
        /// <summary>
        /// The related location is boss of group.
        /// Or conversely Group HasOther(Related location Id)
        /// </summary>
        HasMembers = 4,
        /// <summary>
        /// The related location is a object of group.
        /// Or conversely Group HasOther(Related location Id)
        /// </summary>
        BossOf = 5,
        /// <summary>
        /// The related location is a object of group.
        /// Or conversely Group HasOther(Related location Id)
        /// </summary>
        HasOthers = 7,
        /// <summary>
        /// MemberOf implies this flag.
        /// </summary>
        DelegateOf = 8,
        /// <summary>
        /// BossOf implies this flag.
        /// </summary>
        HasDelegates = 9,
        /// <summary>
        /// Values 2 and 6 are unused here, matching the unused 14 and 18 in LocationPurpose. There,
        /// AddToMemberOf through AddToHasOthers equal these values plus 12. That offset does not
        /// reach these two members.
        /// </summary>
        AdministratorOf = 10,
        AdministeredBy = 11

    }
}
