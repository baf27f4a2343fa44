/*
 * Pairs each object type from Jurisdiction to SharePointItem with its search response: every class
 * derives from TrimMainObjectSearchResponse with that type as its result type, and its
 * parameterless constructor sets TrimType to the matching BaseObjectTypes value. The generic
 * argument and the TrimType value must name the same object; nothing here checks that, so a new
 * response type has to keep the pair in step by hand. No class adds members of its own.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    // The search responses of the I to S types, in the form inboxlink_model.cs gives those of A to H:
    // each fixes the type of its results in its constructor.

    public class JurisdictionsResponse : TrimMainObjectSearchResponse<Jurisdiction>
    {
        /// <summary>
        /// The only constructor, so each instance made through it starts with TrimType already set.
        /// </summary>
        public JurisdictionsResponse()
        {
            // Keeps TrimType equal to the generic argument Jurisdiction; changing one without the
            // other makes the response name a type other than the one it is declared with.
            TrimType = BaseObjectTypes.Jurisdiction;
        }
    }

    public class KeywordsResponse : TrimMainObjectSearchResponse<Keyword>
    {
        public KeywordsResponse()
        {
            TrimType = BaseObjectTypes.Keyword;
        }
    }

    public class LocationsResponse : TrimMainObjectSearchResponse<Location>
    {
        public LocationsResponse()
        {
            TrimType = BaseObjectTypes.Location;
        }
    }

    public class LookupItemsResponse : TrimMainObjectSearchResponse<LookupItem>
    {
        public LookupItemsResponse()
        {
            TrimType = BaseObjectTypes.LookupItem;
        }
    }

    public class LookupSetsResponse : TrimMainObjectSearchResponse<LookupSet>
    {
        public LookupSetsResponse()
        {
            TrimType = BaseObjectTypes.LookupSet;
        }
    }

    /// <summary>
    /// The class name is spelled M365sites while the object type is M365Site; code that finds
    /// response classes by name has to use it as written.
    /// </summary>
    public class M365sitesResponse : TrimMainObjectSearchResponse<M365Site>
    {
        public M365sitesResponse()
        {
            // The enum value is M365Site, matching the generic argument rather than the class
            // name.
            TrimType = BaseObjectTypes.M365Site;
        }
    }

    public class MailTemplatesResponse : TrimMainObjectSearchResponse<MailTemplate>
    {
        public MailTemplatesResponse()
        {
            TrimType = BaseObjectTypes.MailTemplate;
        }
    }

    public class MeetingsResponse : TrimMainObjectSearchResponse<Meeting>
    {
        public MeetingsResponse()
        {
            TrimType = BaseObjectTypes.Meeting;
        }
    }

    public class MeetingTypesResponse : TrimMainObjectSearchResponse<MeetingType>
    {
        public MeetingTypesResponse()
        {
            TrimType = BaseObjectTypes.MeetingType;
        }
    }

    public class MetadataRulesResponse : TrimMainObjectSearchResponse<MetadataRule>
    {
        public MetadataRulesResponse()
        {
            TrimType = BaseObjectTypes.MetadataRule;
        }
    }

    public class MinuteItemsResponse : TrimMainObjectSearchResponse<MinuteItem>
    {
        public MinuteItemsResponse()
        {
            TrimType = BaseObjectTypes.MinuteItem;
        }
    }

    public class MinuteItemTypesResponse : TrimMainObjectSearchResponse<MinuteItemType>
    {
        public MinuteItemTypesResponse()
        {
            TrimType = BaseObjectTypes.MinuteItemType;
        }
    }

    public class OfflineRecordsResponse : TrimMainObjectSearchResponse<OfflineRecord>
    {
        public OfflineRecordsResponse()
        {
            TrimType = BaseObjectTypes.OfflineRecord;
        }
    }

    public class OriginsResponse : TrimMainObjectSearchResponse<Origin>
    {
        public OriginsResponse()
        {
            TrimType = BaseObjectTypes.Origin;
        }
    }

    /// <summary>
    /// The class name adds "s" to OriginHistory as it stands; the result type and TrimType are
    /// OriginHistory.
    /// </summary>
    public class OriginHistorysResponse : TrimMainObjectSearchResponse<OriginHistory>
    {
        public OriginHistorysResponse()
        {
            TrimType = BaseObjectTypes.OriginHistory;
        }
    }

    /// <summary>
    /// Record results carry TrimType Record, set before any other member is touched.
    /// </summary>
    public class RecordsResponse : TrimMainObjectSearchResponse<Record>
    {
        public RecordsResponse()
        {
            TrimType = BaseObjectTypes.Record;
        }
    }

    public class RecordActionsResponse : TrimMainObjectSearchResponse<RecordAction>
    {
        public RecordActionsResponse()
        {
            TrimType = BaseObjectTypes.RecordAction;
        }
    }

    public class RecordTypesResponse : TrimMainObjectSearchResponse<RecordType>
    {
        public RecordTypesResponse()
        {
            TrimType = BaseObjectTypes.RecordType;
        }
    }

    public class ReportsResponse : TrimMainObjectSearchResponse<Report>
    {
        public ReportsResponse()
        {
            TrimType = BaseObjectTypes.Report;
        }
    }

    public class ReportBitmapsResponse : TrimMainObjectSearchResponse<ReportBitmap>
    {
        public ReportBitmapsResponse()
        {
            TrimType = BaseObjectTypes.ReportBitmap;
        }
    }

    public class RequestsResponse : TrimMainObjectSearchResponse<Request>
    {
        public RequestsResponse()
        {
            TrimType = BaseObjectTypes.Request;
        }
    }

    public class RevisionsResponse : TrimMainObjectSearchResponse<Revision>
    {
        public RevisionsResponse()
        {
            TrimType = BaseObjectTypes.Revision;
        }
    }

    /// <summary>
    /// SavedSearch is the singular both in the generic argument and in TrimType, while the class
    /// name takes the plural SavedSearches.
    /// </summary>
    public class SavedSearchesResponse : TrimMainObjectSearchResponse<SavedSearch>
    {
        public SavedSearchesResponse()
        {
            TrimType = BaseObjectTypes.SavedSearch;
        }
    }

    public class SchedulesResponse : TrimMainObjectSearchResponse<Schedule>
    {
        public SchedulesResponse()
        {
            TrimType = BaseObjectTypes.Schedule;
        }
    }

    /// <summary>
    /// Named with ListResponse instead of a plural; the result type and TrimType are still
    /// ScheduledTask.
    /// </summary>
    public class ScheduledTaskListResponse : TrimMainObjectSearchResponse<ScheduledTask>
    {
        public ScheduledTaskListResponse()
        {
            // Set like every other response here, so code that reads TrimType treats this one the
            // same way despite its different name.
            TrimType = BaseObjectTypes.ScheduledTask;
        }
    }

    public class SearchFormsResponse : TrimMainObjectSearchResponse<SearchForm>
    {
        public SearchFormsResponse()
        {
            TrimType = BaseObjectTypes.SearchForm;
        }
    }

    public class SecurityCaveatsResponse : TrimMainObjectSearchResponse<SecurityCaveat>
    {
        public SecurityCaveatsResponse()
        {
            TrimType = BaseObjectTypes.SecurityCaveat;
        }
    }

    public class SecurityGuidesResponse : TrimMainObjectSearchResponse<SecurityGuide>
    {
        public SecurityGuidesResponse()
        {
            TrimType = BaseObjectTypes.SecurityGuide;
        }
    }

    public class SecurityLevelsResponse : TrimMainObjectSearchResponse<SecurityLevel>
    {
        public SecurityLevelsResponse()
        {
            TrimType = BaseObjectTypes.SecurityLevel;
        }
    }

    /// <summary>
    /// The last pairing in this group: SharePointItem as both the result type and TrimType.
    /// </summary>
    public class SharePointItemsResponse : TrimMainObjectSearchResponse<SharePointItem>
    {
        public SharePointItemsResponse()
        {
            TrimType = BaseObjectTypes.SharePointItem;
        }
    }
}
