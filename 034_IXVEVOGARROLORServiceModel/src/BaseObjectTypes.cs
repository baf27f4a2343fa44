/*
 * Gives each kind of stored object an explicit integer code, from Unknown at 0 up to M365Site at
 * 139, grouped by name rather than by value. All 107 members have distinct numbers, but the range
 * has gaps, so not every integer from 0 to 139 names a member.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum BaseObjectTypes
    {
        /// <summary>
        /// Unknown is 0, so a default-initialised or never-assigned BaseObjectTypes reads as
        /// Unknown.
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// Values are fixed explicitly, so moving a line keeps its number. Changing a number
        /// changes what any held integer maps to; for example, 26 would stop meaning ActionDef.
        /// </summary>
        ActionDef = 26,
        /// <summary>
        /// Activity at 89 sits between 26 and 27, so member order says nothing about numeric order.
        /// </summary>
        Activity = 89,
        ActionDefStep = 27,


        AgendaItem = 78,
        AgendaItemType = 84,
        AgendaItemAttachment = 79,
        AgendaItemTypeAttachment = 96,

        Alert = 68,
        AlertSubscriber = 108,

        ArchiveEvent = 128,
        ArchiveEventOccurrence = 129,

        AutoPartRule = 67,

        Census = 45,

        CheckinPlace = 123,
        CheckinStyle = 122,

        Classification = 21,

        CommunicationDetail = 74,
        Communication = 73,

        Consignment = 113,
        ConsignmentApprover = 114,
        ConsignmentIssue = 115,
        ConsignmentRejection = 127,
        ConsignmentTemplate = 135,

        Database = 50,

        DocumentQueue = 54,

        ElectronicStore = 24,

        ExposeRec = 138,

        ExternalIcon = 134,

        ExternalLink = 133,

        ExternalWorkflow = 131,
        ExternalWorkflowTask = 132,
        ExternalWorkflowType = 130,

        FieldDefinition = 42,

        History = 40,
        Hold = 44,

        HtmlLayout = 37,
        JurisdictionMember = 100,

        Jurisdiction = 98,

        Keyword = 30,

        LocationAddress = 7,
        Location = 9,
        LocationEAddress = 8,

        LookupItem = 120,
        LookupSet = 18,

        M365Site = 139,

        MailTemplate = 72,

        Meeting = 63,
        MeetingType = 76,
        MetadataRule = 124,
        MeetingTypeUsualParticipant = 77,

        MinuteItem = 80,
        MinuteItemType = 95,
        MinuteItemActionArising = 81,

        MeetingDocument = 65,
        MeetingInvitation = 64,

        OfflineRecord = 75,

        Origin = 97,
        OriginHistory = 102,

        ClassificationOnlyRecordType = 125,

        ClassificationSapBusinessObject = 118,

        RecordClientMatterParty = 112,
        RecordClientMatterRole = 111,
        RecordHold = 43,
        RecordJurisdiction = 101,
        /// <summary>
        /// Example of a gap: RecordKeyword is 3 and RecordRelationship is 5, and no member has 4.
        /// Casting 4 gives an unnamed value that Enum.IsDefined rejects.
        /// </summary>
        RecordKeyword = 3,

        RecordLinkedDocument = 49,
        RecordLocation = 1,
        Record = 6,
        RecordAction = 29,
        RecordType = 10,
        RecordRelationship = 5,
        RecordRendition = 2,
        RecordSapComponent = 119,

        Report = 46,
        ReportBitmap = 53,

        Request = 33,

        Revision = 136,
        RecordTypeAutoSubFolder = 117,

        SavedSearch = 38,
        Schedule = 23,
        ScheduledTask = 58,
        ScheduleTrigger = 22,

        SearchForm = 106,
        SecurityCaveat = 16,

        SecurityGuide = 56,

        SecurityLevel = 15,

        SharePointItem = 110,

        Space = 19,
        StopWord = 11,
        StorePool = 137,

        TodoItemItemReference = 83,
        TodoItem = 82,

        ScheduledTaskHistory = 61,

        UserLabel = 69,

        ActivityAuthorization = 94,
        ActivityDocument = 90,
        ActivityEmailRecipient = 121,
        ActivityEscalation = 93,
        ActivityResult = 91,
        ActivityStartCondition = 92,
        WorkflowDocument = 86,
        WorkflowTemplateDocument = 88,
        Workflow = 85,
        WorkflowTemplate = 87,
        WorkingCopy = 126,
        /// <summary>
        /// ZipCode at 13 is the last member but not the highest value.
        /// </summary>
        ZipCode = 13


    }

}
