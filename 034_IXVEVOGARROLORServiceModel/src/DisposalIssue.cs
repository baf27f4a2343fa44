namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum DisposalIssue
    {
        /// <summary>
        /// The values are written out explicitly, so stored issue codes keep their meaning;
        /// NotSuppressable at 0 is a value that appears in data.
        /// </summary>
        NotSuppressable = 0,          // (NOT SUPPRESSABLE - used in data)
        RecordNotEnclosed = 1,        // (RECORD NOT ENCLOSED IN CONTAINER)
        RecordNotAtHome = 2,          // (RECORD NOT AT HOME LOCATION)
        RecordMissing = 3,            // (RECORD MISSING)
        ActionsInProgress = 4,        // (ACTION(S) IN-PROGRESS)
        WorkflowActive = 5,           // (WORKFLOW CURRENTLY ACTIVE)
        RecordIsLinked = 6,           // (RECORD IS LINKED TO OTHER RECORDS)
        CheckedOut = 7,               // (CHECKED OUT)
        /// <summary>
        /// RecurringRequest and IncompleteRequest cover recurring and non-recurring requests, one
        /// value each.
        /// </summary>
        RecurringRequest = 8,         // (RECURRING REQUEST EXISTS REQUESTED POSN: REQUESTED DATE: ASSIGNEE:)
        IncompleteRequest = 9,        // (NON-RECURRING REQUEST EXISTS REQUESTED POSN: REQUESTED DATE: ASSIGNEE:)
    }
}
