/*
 * Procedure identifiers coded 0 to 25, with Unknown as zero. No member holds 6, so a cast of 6
 * yields an unnamed value. The hex entries run from 0x10 (16) to 0x19 (25).
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum StoredProcedures
    {
        Unknown = 0,
        AddAccessControls = 5,
        ConstructActivities = 9,
        ConstructLocations = 2,
        ConstructLocationsNoMembers = 14,
        ConstructRecords = 1,
        ConstructRecordsExtra = 8,
        ConstructRecordsExtraNoSharePoint = 15,
        ConstructSchedules = 3,
        ConstructSecurityKey = 19,
        ConstructWorkflows = 10,
        ConstructWorkflowTemplates = 11,
        FetchNotesPart2 = 12,
        FetchNotesPart3 = 13,
        FetchRecordNotes = 4,
        FetchUserFieldValues = 7,
        ServerSideACLValidation = 0x18,
        ServerSideDocStoreItemValidation = 0x19,
        SynchronizeStoplist = 0x12,
        /// <summary>
        /// The four TsAcl checks take 20 to 23: Others is 20, RecordTypeAndFilePlan 21, Record 22
        /// and Workflow 23.
        /// </summary>
        TsAclOthersCheck = 20,
        TsAclRecordCheck = 0x16,
        TsAclRecordTypeAndFilePlanCheck = 0x15,
        TsAclWorkflowCheck = 0x17,
        UpdateSQLTextIndex = 0x11,
        UpdateUserAclGroups = 0x10
    }
}
