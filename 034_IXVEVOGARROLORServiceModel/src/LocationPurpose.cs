using System;
namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Enum contains purposes for iterating
    /// locations. A location might be a Person, a Group
    /// or an Organization.
    /// </summary>
    public enum LocationPurpose
    {
        /// <summary>
        /// Current user.
        /// </summary>
        Current = 0,
        /// <summary>
        /// Contact person for a record.
        /// </summary>
        Contact = 1,
        /// <summary>
        /// To locate a new home location.
        /// </summary>
        Home = 2,
        /// <summary>
        /// To locate a new owner location.
        /// </summary>
        Owner = 3,
        /// <summary>
        /// To locate a request recipient.
        /// </summary>
        Requester = 4,
        /// <summary>
        /// To use for searching on owner.
        /// </summary>
        SearchOwner = 5,
        /// <summary>
        /// Locating a workflow user assignee.
        /// </summary>
        WorkflowAssignee = 6,
        /// <summary>
        /// Locating a workflow supervisor.
        /// </summary>
        WorkflowSupervisor = 7,
        /// <summary>
        /// Finding workflow statistics group.
        /// </summary>
        WorkflowStatsGroup = 8,
        /// <summary>
        /// Locating an email alert recipient.
        /// </summary>
        MailRecipient = 9,
        /// <summary>
        /// Locating a workflow user supervisor for email alert purposes.
        /// </summary>
        MailRecipientSupervisor = 10,
        /// <summary>
        /// Locating fellow staff to temporarily replace user.
        /// </summary>
        ReplacementFor = 11,
        /// <summary>
        /// To search for locations which can validly be
        /// added to the member of list.
        /// </summary>
        AddToMemberOf = 12,
        /// <summary>
        /// To search for locations which can validly be
        /// added to the bossed by list.
        /// </summary>
        AddToBossedBy = 13,
        /// <summary>
        /// To search for locations which can validly be
        /// added to the other of list.
        /// </summary>
        AddToOtherOf = 15,
        /// <summary>
        /// To search for locations which can validly be
        /// added to the has members list.
        /// </summary>
        AddToHasMembers = 16,
        /// <summary>
        /// To search for locations which can validly be
        /// added to the boss of list.
        /// </summary>
        AddToBossOf = 17,
        /// <summary>
        /// To search for locations which can validly be
        /// added to the has others list.
        /// </summary>
        AddToHasOthers = 19,
        /// <summary>
        /// Accessing user settings.
        /// </summary>
        ProfileProvider = 20,
        /// <summary>
        /// Managing access control.
        /// </summary>
        AccessControl = 21,
        /// <summary>
        /// Associating locations with an address.
        /// </summary>
        AddressProvider = 22,
        MaintainLocations = 23,
        /// <summary>
        /// NoPurpose is 24, not zero. Zero is Current, so an unset purpose reads as Current.
        /// </summary>
        NoPurpose = 24,
        LocationDirectory = 25,
        MaintainStaff = 26,
        MaintainExternal = 27,
        MaintainInternal = 28,
        MaintainContacts = 29,
        MaintainOrganizations = 30,
        MaintainUnits = 31,
        MaintainPositions = 32,
        MaintainGroups = 33,
        MaintainUnknown = 34,
        /// <summary>
        /// The AddTo members above equal the LocRelationshipType value plus 12, for example
        /// AddToBossOf 17 = BossOf 5 + 12. These two do not follow that rule: DelegateOf 8 and
        /// HasDelegates 9 map to 35 and 36.
        /// </summary>
        AddToDelegateOf = 35,
        AddToHasDelegates = 36,
        MaintainCommittees = 37,
        MaintainProjectTeams = 38,
        /// <summary>
        /// Communicator role.
        /// </summary>
        Communicator = 39,
        MaintainVenues = 40,
        MaintainWorkgroups = 41,
        ApproveAgendaItems = 42,
        MeetingVenue = 43,
        TodoAssignee = 44,
        ApproveClassification= 45,
        /// <summary>
        /// The order is reversed from LocRelationshipType. AddToAdministeredBy is 46 although
        /// AdministeredBy is 11, and AddToAdministratorOf is 47 although AdministratorOf is 10.
        /// </summary>
        AddToAdministeredBy = 46,
        AddToAdministratorOf = 47,
        /// <summary>
        /// 48 is unassigned between AddToAdministratorOf and AddCaveatTo.
        /// </summary>
        AddCaveatTo = 49,
        RemoveCaveatFrom = 50,
        MaintainStorageProviders = 51,
        SetDefaultSearchForm = 52,
        ArchiveTransfer = 53,
        AlertSubscriber = 54,
        EmailLinkOwner = 55,
        ConsignmentArchivist = 56,
        GpsSearch = 57,
        Editor = 58,
        Reviewer = 59,
        Authorizer = 60,
        UserFieldValue = 61,
        SearchUserFieldValue = 62,
        ConsignmentApprover = 63,
        Creator = 64,
        Census = 65,
        LabelOwner = 66,
        MeetingAttendee =67,
        EmailRecipientExtended = 68,
    }
}
