using ServiceStack;
using System.ComponentModel;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Searches.
    /// </summary>
    /// <remarks>shared substitute for IReturn.Of&lt;T&gt;()</remarks>
    public class TrimPostSearch :
        IReturn<ActionDefsResponse>,
        IReturn<ActivitiesResponse>,
        IReturn<AgendaItemsResponse>,
        IReturn<AgendaItemTypesResponse>,
        IReturn<AlertsResponse>,
        IReturn<ArchiveEventsResponse>,
        IReturn<AutoPartRulesResponse>,
        IReturn<CensusCollectionResponse>,
        IReturn<CheckinPlacesResponse>,
        IReturn<CheckinStylesResponse>,
        IReturn<ClassificationsResponse>,
        IReturn<CommunicationsResponse>,
        IReturn<ConsignmentsResponse>,
        IReturn<ConsignmentApproversResponse>,
        IReturn<ConsignmentIssuesResponse>,
        IReturn<ConsignmentRejectionsResponse>,
        IReturn<ConsignmentTemplatesResponse>,
        IReturn<DocumentQueuesResponse>,
        IReturn<ElectronicStoresResponse>,
        IReturn<ExposeRecsResponse>,
        IReturn<ExternalIconsResponse>,
        IReturn<ExternalLinksResponse>,
        IReturn<ExternalWorkflowsResponse>,
        IReturn<ExternalWorkflowTasksResponse>,
        IReturn<ExternalWorkflowTypesResponse>,
        IReturn<FieldDefinitionsResponse>,
        IReturn<HistoryCollectionResponse>,
        IReturn<HoldsResponse>,
        IReturn<HtmlLayoutsResponse>,
        IReturn<JurisdictionsResponse>,
        IReturn<KeywordsResponse >,
        IReturn<LocationsResponse>,
        IReturn<LookupItemsResponse >,
        IReturn<LookupSetsResponse>,
        IReturn<M365sitesResponse>,
        IReturn<MailTemplatesResponse>,
        IReturn<MeetingsResponse>,
        IReturn<MeetingTypesResponse>,
        IReturn<MetadataRulesResponse>,
        IReturn<MinuteItemsResponse>,
        IReturn<MinuteItemTypesResponse>,
        IReturn<OfflineRecordsResponse>,
        IReturn<OriginsResponse>,
        IReturn<OriginHistorysResponse>,
        IReturn<RecordsResponse>,
        IReturn<RecordActionsResponse >,
        IReturn<RecordTypesResponse>,
        IReturn<ReportsResponse>,
        IReturn<ReportBitmapsResponse>,
        IReturn<RequestsResponse>,
        IReturn<RevisionsResponse>,
        IReturn<SavedSearchesResponse>,
        IReturn<SchedulesResponse>,
        IReturn<ScheduledTaskListResponse>,
        IReturn<SearchFormsResponse>,
        IReturn<SecurityCaveatsResponse>,
        IReturn<SecurityGuidesResponse>,
        IReturn<SecurityLevelsResponse>,
        IReturn<SharePointItemsResponse>,
        IReturn<SpacesResponse>,
        IReturn<StopWordsResponse>,
        IReturn<StorePoolsResponse>,
        IReturn<TodoItemsResponse>,
        IReturn<UserLabelsResponse>,
        IReturn<WorkflowsResponse>,
        IReturn<WorkflowTemplatesResponse>,
        IReturn<WorkingCopysResponse>,
        IReturn<ZipCodesResponse>
    { }

    /// <summary>
    /// Perform a stack search type call.
    /// </summary>
    /// <remarks>Keep in step with BaseMainObjectSearch and CommonSearchProperties</remarks>
    [Route("/StackSearch/{TrimType}", "POST")]
    public class TrimStackSearch : BaseTrimMainObjectSearch,
        IReturn<ActionDefsResponse>,
        IReturn<ActivitiesResponse>,
        IReturn<AgendaItemsResponse>,
        IReturn<AgendaItemTypesResponse>,
        IReturn<AlertsResponse>,
        IReturn<ArchiveEventsResponse>,
        IReturn<AutoPartRulesResponse>,
        IReturn<CensusCollectionResponse>,
        IReturn<CheckinPlacesResponse>,
        IReturn<CheckinStylesResponse>,
        IReturn<ClassificationsResponse>,
        IReturn<CommunicationsResponse>,
        IReturn<ConsignmentsResponse>,
        IReturn<ConsignmentApproversResponse>,
        IReturn<ConsignmentIssuesResponse>,
        IReturn<ConsignmentRejectionsResponse>,
        IReturn<ConsignmentTemplatesResponse>,
        IReturn<DocumentQueuesResponse>,
        IReturn<ElectronicStoresResponse>,
        IReturn<ExposeRecsResponse>,
        IReturn<ExternalIconsResponse>,
        IReturn<ExternalLinksResponse>,
        IReturn<ExternalWorkflowsResponse>,
        IReturn<ExternalWorkflowTasksResponse>,
        IReturn<ExternalWorkflowTypesResponse>,
        IReturn<FieldDefinitionsResponse>,
        IReturn<HistoryCollectionResponse>,
        IReturn<HoldsResponse>,
        IReturn<HtmlLayoutsResponse>,
        IReturn<JurisdictionsResponse>,
        IReturn<KeywordsResponse>,
        IReturn<LocationsResponse>,
        IReturn<LookupItemsResponse>,
        IReturn<LookupSetsResponse>,
        IReturn<M365sitesResponse>,
        IReturn<MailTemplatesResponse>,
        IReturn<MeetingsResponse>,
        IReturn<MeetingTypesResponse>,
        IReturn<MetadataRulesResponse>,
        IReturn<MinuteItemsResponse>,
        IReturn<MinuteItemTypesResponse>,
        IReturn<OfflineRecordsResponse>,
        IReturn<OriginsResponse>,
        IReturn<OriginHistorysResponse>,
        IReturn<RecordsResponse>,
        IReturn<RecordActionsResponse>,
        IReturn<RecordTypesResponse>,
        IReturn<ReportsResponse>,
        IReturn<ReportBitmapsResponse>,
        IReturn<RequestsResponse>,
        IReturn<RevisionsResponse>,
        IReturn<SavedSearchesResponse>,
        IReturn<SchedulesResponse>,
        IReturn<ScheduledTaskListResponse>,
        IReturn<SearchFormsResponse>,
        IReturn<SecurityCaveatsResponse>,
        IReturn<SecurityGuidesResponse>,
        IReturn<SecurityLevelsResponse>,
        IReturn<SharePointItemsResponse>,
        IReturn<SpacesResponse>,
        IReturn<StopWordsResponse>,
        IReturn<StorePoolsResponse>,
        IReturn<TodoItemsResponse>,
        IReturn<UserLabelsResponse>,
        IReturn<WorkflowsResponse>,
        IReturn<WorkflowTemplatesResponse>,
        IReturn<WorkingCopysResponse>,
        IReturn<ZipCodesResponse>
    {
        /// <summary>
        /// Get or set the search definition.
        /// </summary>
        [ApiMember(Name = "stack", DataType = "object", IsRequired = true, Verb = "POST", Description = "The SearchStack object, usually fetched from the SavedSearch SearchDefinition property.")]
        public TrimSearchStack SearchStack { get; set; }

        /// <summary>
        /// The trim type this search is for.
        /// </summary>
        [ApiMember(Name = "TrimType", DataType = "string", IsRequired = true, Verb = "POST", ParameterType = "path")]
        [ApiAllowableValues("TrimType", typeof(BaseObjectTypes))]
        public BaseObjectTypes TrimType { get; set; }
    }

    /// <summary>
    /// A style search using GET.
    /// </summary>
    /// <remarks>Keep in step with TrimStackSearch, BaseMainObjectSearch, and CommonSearchProperties</remarks>
    [Route("/StreamSearch", "POST,GET")]
    public class TrimStreamSearch : CommonSearchProperties,
        IReturn<ActionDefsResponse>,
        IReturn<ActivitiesResponse>,
        IReturn<AgendaItemsResponse>,
        IReturn<AgendaItemTypesResponse>,
        IReturn<AlertsResponse>,
        IReturn<ArchiveEventsResponse>,
        IReturn<AutoPartRulesResponse>,
        IReturn<CensusCollectionResponse>,
        IReturn<CheckinPlacesResponse>,
        IReturn<CheckinStylesResponse>,
        IReturn<ClassificationsResponse>,
        IReturn<CommunicationsResponse>,
        IReturn<ConsignmentsResponse>,
        IReturn<ConsignmentApproversResponse>,
        IReturn<ConsignmentIssuesResponse>,
        IReturn<ConsignmentRejectionsResponse>,
        IReturn<ConsignmentTemplatesResponse>,
        IReturn<DocumentQueuesResponse>,
        IReturn<ElectronicStoresResponse>,
        IReturn<ExposeRecsResponse>,
        IReturn<ExternalIconsResponse>,
        IReturn<ExternalLinksResponse>,
        IReturn<ExternalWorkflowsResponse>,
        IReturn<ExternalWorkflowTasksResponse>,
        IReturn<ExternalWorkflowTypesResponse>,
        IReturn<FieldDefinitionsResponse>,
        IReturn<HistoryCollectionResponse>,
        IReturn<HoldsResponse>,
        IReturn<HtmlLayoutsResponse>,
        IReturn<JurisdictionsResponse>,
        IReturn<KeywordsResponse>,
        IReturn<LocationsResponse>,
        IReturn<LookupItemsResponse>,
        IReturn<LookupSetsResponse>,
        IReturn<M365sitesResponse>,
        IReturn<MailTemplatesResponse>,
        IReturn<MeetingsResponse>,
        IReturn<MeetingTypesResponse>,
        IReturn<MetadataRulesResponse>,
        IReturn<MinuteItemsResponse>,
        IReturn<MinuteItemTypesResponse>,
        IReturn<OfflineRecordsResponse>,
        IReturn<OriginsResponse>,
        IReturn<OriginHistorysResponse>,
        IReturn<RecordsResponse>,
        IReturn<RecordActionsResponse>,
        IReturn<RecordTypesResponse>,
        IReturn<ReportsResponse>,
        IReturn<ReportBitmapsResponse>,
        IReturn<RequestsResponse>,
        IReturn<RevisionsResponse>,
        IReturn<SavedSearchesResponse>,
        IReturn<SchedulesResponse>,
        IReturn<ScheduledTaskListResponse>,
        IReturn<SearchFormsResponse>,
        IReturn<SecurityCaveatsResponse>,
        IReturn<SecurityGuidesResponse>,
        IReturn<SecurityLevelsResponse>,
        IReturn<SharePointItemsResponse>,
        IReturn<SpacesResponse>,
        IReturn<StopWordsResponse>,
        IReturn<StorePoolsResponse>,
        IReturn<TodoItemsResponse>,
        IReturn<UserLabelsResponse>,
        IReturn<WorkflowsResponse>,
        IReturn<WorkflowTemplatesResponse>,
        IReturn<WorkingCopysResponse>,
        IReturn<ZipCodesResponse>
    {
        /// <summary>
        /// The trim type this search is for.
        /// </summary>
        [ApiMember(Name = "TrimType", DataType = "string", IsRequired = true)]
        [ApiAllowableValues("TrimType", typeof(BaseObjectTypes))]
        public BaseObjectTypes TrimType { get; set; }

        /// <summary>
        /// Trim search string.
        /// </summary>
        [ApiMember(Name = "q", DataType = "string", IsRequired = true, Description = "Enter a search query, e.g. 'all' to get all objects.")]
        public virtual string q { get; set; }

        /// <summary>
        /// The TRIM object URI, if supplied with the TrimType will fetch a single TRIM object.
        /// </summary>
        [ApiMember(Name = "id", DataType = "string", IsRequired = false, Description = "")]
        public virtual string Id { get; set; }

        /// <summary>
        /// When looking up LocationService/Locations only, if the locations has a login id, retrieve this information.
        /// </summary>
        [ApiMember(Name = "RetrieveLoginIdForLocations", DataType = "boolean", IsRequired = false, Description = "")]
        public virtual bool RetrieveLoginIdForLocations { get; set; }

        /// <summary>
        /// Cancel the current running query.
        /// </summary>
        [ApiMember(Name = "Cancel", DataType = "boolean", IsRequired = false, Description = "")]
        public virtual bool Cancel { get; set; }
    }
}
