using System;
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    // /ActionDef =========================================================================================

    /// <summary>
    /// Fetch a collection of ActionDefs filtered using a search string.
    /// </summary>
    [Route("/ActionDef", Verbs = "GET")]
    [Api("Fetch a collection of ActionDefs filtered using a search string.")]
    public class ActionDefs : TrimMainObjectSearch, IReturn<ActionDefsResponse>
    {
        /// <summary>
        /// The constructor is the only place the object type is fixed, so every ActionDefs request
        /// carries the ActionDef type before any search runs.
        /// </summary>
        public ActionDefs()
        {
            // This value and the one in ActionDefsResponse and ActionDefFind must name the same
            // type. A mismatch would describe results as one kind of object while the request
            // searched for another.
            this.TrimType = BaseObjectTypes.ActionDef;
        }
    }

    /// <summary>
    /// Encapsulates the response from a query of ActionDefs using a search string.
    /// </summary>
    public class ActionDefsResponse : TrimMainObjectSearchResponse<ActionDef>
    {
        /// <summary>
        /// The response sets its own type rather than copying it from the request, so an empty
        /// response still reports which kind of object was asked for.
        /// </summary>
        public ActionDefsResponse()
        {
            TrimType = BaseObjectTypes.ActionDef;
        }
    }

    /// <summary>
    /// Fetch a single ActionDef by Uri or Name.
    /// </summary>
    [Route("/ActionDef/{Id*}", Verbs = "GET")]
    [Api("Fetch a single ActionDef by Uri or Name.")]
    public class ActionDefFind : TrimMainObjectByUri, IReturn<ActionDefsResponse>
    {
        /// <summary>
        /// The single-item lookup uses the collection response type, so clients read one match and
        /// many matches the same way.
        /// </summary>
        public ActionDefFind()
        {
            TrimType = BaseObjectTypes.ActionDef;  // Make sure that we onlly return the correct sub-type.
        }
    }




    // /Activity =========================================================================================

    /// <summary>
    /// Fetch a collection of Activities filtered using a search string.
    /// </summary>
    [Route("/Activity", Verbs = "GET")]
    [Api("Fetch a collection of Activities filtered using a search string.")]
    public class Activities : TrimMainObjectSearch, IReturn<ActivitiesResponse>
    {
        /// <summary>
        /// Activities follows the same pattern as every other block in this file: the search
        /// request, its response and the single lookup each set the same type in their
        /// constructors.
        /// </summary>
        public Activities()
        {
            this.TrimType = BaseObjectTypes.Activity;
        }
    }

    /// <summary>
    /// Encapsulates the response from a query of Activities using a search string.
    /// </summary>
    public class ActivitiesResponse : TrimMainObjectSearchResponse<Activity>
    {
        /// <summary>
        /// Must stay in step with the type set by Activities and ActivityFind.
        /// </summary>
        public ActivitiesResponse()
        {
            TrimType = BaseObjectTypes.Activity;
        }
    }

    /// <summary>
    /// Fetch a single Activity by Uri or Name.
    /// </summary>
    [Route("/Activity/{Id*}", Verbs = "GET")]
    [Api("Fetch a single Activity by Uri or Name.")]
    public class ActivityFind : TrimMainObjectByUri, IReturn<ActivitiesResponse>
    {
        /// <summary>
        /// The {Id*} wildcard in the route takes the rest of the path, so an Id containing slashes
        /// still reaches this request whole instead of failing to match.
        /// </summary>
        public ActivityFind()
        {
            TrimType = BaseObjectTypes.Activity;  // Make sure that we onlly return the correct sub-type.
        }
    }


    // /AgendaItem =========================================================================================

    /// <summary>
    /// Fetch a collection of AgendaItems filtered using a search string.
    /// </summary>
    [Route("/AgendaItem", Verbs = "GET")]
    [Api("Fetch a collection of AgendaItems filtered using a search string.")]
    public class AgendaItems : TrimMainObjectSearch, IReturn<AgendaItemsResponse>
    {
        /// <summary>
        /// Fixes the search to AgendaItem objects. The search string alone never decides the type.
        /// </summary>
        public AgendaItems()
        {
            this.TrimType = BaseObjectTypes.AgendaItem;
        }
    }

    /// <summary>
    /// Encapsulates the response from a query of AgendaItems using a search string.
    /// </summary>
    public class AgendaItemsResponse : TrimMainObjectSearchResponse<AgendaItem>
    {
        /// <summary>
        /// Must name the same type as AgendaItems and AgendaItemFind.
        /// </summary>
        public AgendaItemsResponse()
        {
            TrimType = BaseObjectTypes.AgendaItem;
        }
    }

    /// <summary>
    /// Fetch a single AgendaItem by Uri or Name.
    /// </summary>
    [Route("/AgendaItem/{Id*}", Verbs = "GET")]
    [Api("Fetch a single AgendaItem by Uri or Name.")]
    public class AgendaItemFind : TrimMainObjectByUri, IReturn<AgendaItemsResponse>
    {
        /// <summary>
        /// Unlike most lookups here, this one has no inline note, but it narrows results to
        /// AgendaItem in exactly the same way.
        /// </summary>
        public AgendaItemFind()    
        {
            TrimType = BaseObjectTypes.AgendaItem;
        }
    }




    // /AgendaItemType =========================================================================================

    /// <summary>
    /// Fetch a collection of AgendaItemTypes filtered using a search string.
    /// </summary>
    [Route("/AgendaItemType", Verbs = "GET")]
    [Api("Fetch a collection of AgendaItemTypes filtered using a search string.")]
    public class AgendaItemTypes : TrimMainObjectSearch, IReturn<AgendaItemTypesResponse>
    {
        /// <summary>
        /// Fixes the search to AgendaItemType, which is a separate type from AgendaItem even though
        /// the names overlap.
        /// </summary>
        public AgendaItemTypes()
        {
            this.TrimType = BaseObjectTypes.AgendaItemType;
        }
    }

    /// <summary>
    /// Encapsulates the response from a query of AgendaItemTypes using a search string.
    /// </summary>
    public class AgendaItemTypesResponse : TrimMainObjectSearchResponse<AgendaItemType>
    {
        /// <summary>
        /// Must name the same type as AgendaItemTypes and AgendaItemTypeFind.
        /// </summary>
        public AgendaItemTypesResponse()
        {
            TrimType = BaseObjectTypes.AgendaItemType;
        }
    }

    /// <summary>
    /// Fetch a single AgendaItemType by Uri or Name.
    /// </summary>
    [Route("/AgendaItemType/{Id*}", Verbs = "GET")]
    [Api("Fetch a single AgendaItemType by Uri or Name.")]
    public class AgendaItemTypeFind : TrimMainObjectByUri, IReturn<AgendaItemTypesResponse>
    {
        /// <summary>
        /// An Id may be a Uri or a Name. Fixing the type keeps a Name shared by objects of other
        /// types from matching here.
        /// </summary>
        public AgendaItemTypeFind()
        {
            TrimType = BaseObjectTypes.AgendaItemType;  // Make sure that we onlly return the correct sub-type.
        }
    }




    // /Alert =========================================================================================

    /// <summary>
    /// Fetch a collection of Alerts filtered using a search string.
    /// </summary>
    [Route("/Alert", Verbs = "GET")]
    [Api("Fetch a collection of Alerts filtered using a search string.")]
    public class Alerts : TrimMainObjectSearch, IReturn<AlertsResponse>
    {
        /// <summary>
        /// Fixes the search to Alert objects.
        /// </summary>
        public Alerts()
        {
            this.TrimType = BaseObjectTypes.Alert;
        }
    }

    /// <summary>
    /// Encapsulates the response from a query of Alerts using a search string.
    /// </summary>
    public class AlertsResponse : TrimMainObjectSearchResponse<Alert>
    {
        /// <summary>
        /// Must name the same type as Alerts and AlertFind.
        /// </summary>
        public AlertsResponse()
        {
            TrimType = BaseObjectTypes.Alert;
        }
    }

    /// <summary>
    /// Fetch a single Alert by Uri or Name.
    /// </summary>
    [Route("/Alert/{Id*}", Verbs = "GET")]
    [Api("Fetch a single Alert by Uri or Name.")]
    public class AlertFind : TrimMainObjectByUri, IReturn<AlertsResponse>
    {
        /// <summary>
        /// The route's {Id*} wildcard passes the whole remaining path as Id.
        /// </summary>
        public AlertFind()
        {
            TrimType = BaseObjectTypes.Alert;  // Make sure that we onlly return the correct sub-type.
        }
    }




    // /ArchiveEvent =========================================================================================

    /// <summary>
    /// Fetch a collection of ArchiveEvents filtered using a search string.
    /// </summary>
    [Route("/ArchiveEvent", Verbs = "GET")]
    [Api("Fetch a collection of ArchiveEvents filtered using a search string.")]
    public class ArchiveEvents : TrimMainObjectSearch, IReturn<ArchiveEventsResponse>
    {
        /// <summary>
        /// Fixes the search to ArchiveEvent objects.
        /// </summary>
        public ArchiveEvents()
        {
            this.TrimType = BaseObjectTypes.ArchiveEvent;
        }
    }

    /// <summary>
    /// Encapsulates the response from a query of ArchiveEvents using a search string.
    /// </summary>
    public class ArchiveEventsResponse : TrimMainObjectSearchResponse<ArchiveEvent>
    {
        /// <summary>
        /// Must name the same type as ArchiveEvents and ArchiveEventFind.
        /// </summary>
        public ArchiveEventsResponse()
        {
            TrimType = BaseObjectTypes.ArchiveEvent;
        }
    }

    /// <summary>
    /// Fetch a single ArchiveEvent by Uri or Name.
    /// </summary>
    [Route("/ArchiveEvent/{Id*}", Verbs = "GET")]
    [Api("Fetch a single ArchiveEvent by Uri or Name.")]
    public class ArchiveEventFind : TrimMainObjectByUri, IReturn<ArchiveEventsResponse>
    {
        /// <summary>
        /// Narrows the lookup to ArchiveEvent, the same as the lookups that carry an inline note.
        /// </summary>
        public ArchiveEventFind()    
        {
            TrimType = BaseObjectTypes.ArchiveEvent;
        }
    }




    // /AutoPartRule =========================================================================================

    /// <summary>
    /// Fetch a collection of AutoPartRules filtered using a search string.
    /// </summary>
    [Route("/AutoPartRule", Verbs = "GET")]
    [Api("Fetch a collection of AutoPartRules filtered using a search string.")]
    public class AutoPartRules : TrimMainObjectSearch, IReturn<AutoPartRulesResponse>
    {
        /// <summary>
        /// Fixes the search to AutoPartRule objects.
        /// </summary>
        public AutoPartRules()
        {
            this.TrimType = BaseObjectTypes.AutoPartRule;
        }
    }

    /// <summary>
    /// Encapsulates the response from a query of AutoPartRules using a search string.
    /// </summary>
    public class AutoPartRulesResponse : TrimMainObjectSearchResponse<AutoPartRule>
    {
        /// <summary>
        /// Must name the same type as AutoPartRules and AutoPartRuleFind.
        /// </summary>
        public AutoPartRulesResponse()
        {
            TrimType = BaseObjectTypes.AutoPartRule;
        }
    }

    /// <summary>
    /// Fetch a single AutoPartRule by Uri or Name.
    /// </summary>
    [Route("/AutoPartRule/{Id*}", Verbs = "GET")]
    [Api("Fetch a single AutoPartRule by Uri or Name.")]
    public class AutoPartRuleFind : TrimMainObjectByUri, IReturn<AutoPartRulesResponse>
    {
        /// <summary>
        /// Shares the collection response type, so a single match still arrives through
        /// AutoPartRulesResponse.
        /// </summary>
        public AutoPartRuleFind()
        {
            TrimType = BaseObjectTypes.AutoPartRule;  // Make sure that we onlly return the correct sub-type.
        }
    }




    // /Census =========================================================================================

    /// <summary>
    /// Fetch a collection of CensusCollection filtered using a search string.
    /// </summary>
    [Route("/Census", Verbs = "GET")]
    [Api("Fetch a collection of CensusCollection filtered using a search string.")]
    public class CensusCollection : TrimMainObjectSearch, IReturn<CensusCollectionResponse>
    {
        /// <summary>
        /// The class is named CensusCollection rather than a plural, but it is still the search
        /// request. The type it sets is Census, not a collection type.
        /// </summary>
        public CensusCollection()
        {
            this.TrimType = BaseObjectTypes.Census;
        }
    }

    /// <summary>
    /// Encapsulates the response from a query of CensusCollections using a search string.
    /// </summary>
    public class CensusCollectionResponse : TrimMainObjectSearchResponse<Census>
    {
        /// <summary>
        /// The element type is Census, so this must set Census to match the request and the lookup.
        /// </summary>
        public CensusCollectionResponse()
        {
            TrimType = BaseObjectTypes.Census;
        }
    }

    /// <summary>
    /// Fetch a single Census by Uri or Name.
    /// </summary>
    [Route("/Census/{Id*}", Verbs = "GET")]
    [Api("Fetch a single Census by Uri or Name.")]
    public class CensusFind : TrimMainObjectByUri, IReturn<CensusCollectionResponse>
    {
        /// <summary>
        /// The lookup class keeps the singular name Census. The route /Census/{Id*} is what
        /// separates it from the search at /Census.
        /// </summary>
        public CensusFind()
        {
            TrimType = BaseObjectTypes.Census;  // Make sure that we onlly return the correct sub-type.
        }
    }




    // /CheckinPlace =========================================================================================

    /// <summary>
    /// Fetch a collection of CheckinPlaces filtered using a search string.
    /// </summary>
    [Route("/CheckinPlace", Verbs = "GET")]
    [Api("Fetch a collection of CheckinPlaces filtered using a search string.")]
    public class CheckinPlaces : TrimMainObjectSearch, IReturn<CheckinPlacesResponse>
    {
        /// <summary>
        /// Fixes the search to CheckinPlace objects.
        /// </summary>
        public CheckinPlaces()
        {
            this.TrimType = BaseObjectTypes.CheckinPlace;
        }
    }

    /// <summary>
    /// Encapsulates the response from a query of CheckinPlaces using a search string.
    /// </summary>
    public class CheckinPlacesResponse : TrimMainObjectSearchResponse<CheckinPlace>
    {
        /// <summary>
        /// Must name the same type as CheckinPlaces and CheckinPlaceFind.
        /// </summary>
        public CheckinPlacesResponse()
        {
            TrimType = BaseObjectTypes.CheckinPlace;
        }
    }

    /// <summary>
    /// Fetch a single CheckinPlace by Uri or Name.
    /// </summary>
    [Route("/CheckinPlace/{Id*}", Verbs = "GET")]
    [Api("Fetch a single CheckinPlace by Uri or Name.")]
    public class CheckinPlaceFind : TrimMainObjectByUri, IReturn<CheckinPlacesResponse>
    {
        /// <summary>
        /// Narrows the lookup to CheckinPlace, the same as the lookups that carry an inline note.
        /// </summary>
        public CheckinPlaceFind()    
        {
            TrimType = BaseObjectTypes.CheckinPlace;
        }
    }




    // /CheckinStyle =========================================================================================

    /// <summary>
    /// Fetch a collection of CheckinStyles filtered using a search string.
    /// </summary>
    [Route("/CheckinStyle", Verbs = "GET")]
    [Api("Fetch a collection of CheckinStyles filtered using a search string.")]
    public class CheckinStyles : TrimMainObjectSearch, IReturn<CheckinStylesResponse>
    {
        /// <summary>
        /// Fixes the search to CheckinStyle objects, which are separate from CheckinPlace.
        /// </summary>
        public CheckinStyles()
        {
            this.TrimType = BaseObjectTypes.CheckinStyle;
        }
    }

    /// <summary>
    /// Encapsulates the response from a query of CheckinStyles using a search string.
    /// </summary>
    public class CheckinStylesResponse : TrimMainObjectSearchResponse<CheckinStyle>
    {
        /// <summary>
        /// Must name the same type as CheckinStyles and CheckinStyleFind.
        /// </summary>
        public CheckinStylesResponse()
        {
            TrimType = BaseObjectTypes.CheckinStyle;
        }
    }

    /// <summary>
    /// Fetch a single CheckinStyle by Uri or Name.
    /// </summary>
    [Route("/CheckinStyle/{Id*}", Verbs = "GET")]
    [Api("Fetch a single CheckinStyle by Uri or Name.")]
    public class CheckinStyleFind : TrimMainObjectByUri, IReturn<CheckinStylesResponse>
    {
        /// <summary>
        /// Shares the collection response type, so a single match still arrives through
        /// CheckinStylesResponse.
        /// </summary>
        public CheckinStyleFind()
        {
            TrimType = BaseObjectTypes.CheckinStyle;  // Make sure that we onlly return the correct sub-type.
        }
    }




    // /Classification =========================================================================================

    /// <summary>
    /// Fetch a collection of Classifications filtered using a search string.
    /// </summary>
    [Route("/Classification", Verbs = "GET")]
    [Api("Fetch a collection of Classifications filtered using a search string.")]
    public class Classifications : TrimMainObjectSearch, IReturn<ClassificationsResponse>
    {
        /// <summary>
        /// Fixes the search to Classification objects.
        /// </summary>
        public Classifications()
        {
            this.TrimType = BaseObjectTypes.Classification;
        }
    }

    /// <summary>
    /// Encapsulates the response from a query of Classifications using a search string.
    /// </summary>
    public class ClassificationsResponse : TrimMainObjectSearchResponse<Classification>
    {
        /// <summary>
        /// Must name the same type as Classifications and ClassificationFind.
        /// </summary>
        public ClassificationsResponse()
        {
            TrimType = BaseObjectTypes.Classification;
        }
    }

    /// <summary>
    /// Fetch a single Classification by Uri or Name.
    /// </summary>
    [Route("/Classification/{Id*}", Verbs = "GET")]
    [Api("Fetch a single Classification by Uri or Name.")]
    public class ClassificationFind : TrimMainObjectByUri, IReturn<ClassificationsResponse>
    {
        /// <summary>
        /// An Id may be a Uri or a Name. The fixed type keeps the match to Classification.
        /// </summary>
        public ClassificationFind()
        {
            TrimType = BaseObjectTypes.Classification;  // Make sure that we onlly return the correct sub-type.
        }
    }




    // /Communication =========================================================================================

    /// <summary>
    /// Fetch a collection of Communications filtered using a search string.
    /// </summary>
    [Route("/Communication", Verbs = "GET")]
    [Api("Fetch a collection of Communications filtered using a search string.")]
    public class Communications : TrimMainObjectSearch, IReturn<CommunicationsResponse>
    {
        /// <summary>
        /// Fixes the search to Communication objects.
        /// </summary>
        public Communications()
        {
            this.TrimType = BaseObjectTypes.Communication;
        }
    }

    /// <summary>
    /// Encapsulates the response from a query of Communications using a search string.
    /// </summary>
    public class CommunicationsResponse : TrimMainObjectSearchResponse<Communication>
    {
        /// <summary>
        /// Must name the same type as Communications and CommunicationFind.
        /// </summary>
        public CommunicationsResponse()
        {
            TrimType = BaseObjectTypes.Communication;
        }
    }

    /// <summary>
    /// Fetch a single Communication by Uri or Name.
    /// </summary>
    [Route("/Communication/{Id*}", Verbs = "GET")]
    [Api("Fetch a single Communication by Uri or Name.")]
    public class CommunicationFind : TrimMainObjectByUri, IReturn<CommunicationsResponse>
    {
        /// <summary>
        /// The route's {Id*} wildcard passes the whole remaining path as Id.
        /// </summary>
        public CommunicationFind()
        {
            TrimType = BaseObjectTypes.Communication;  // Make sure that we onlly return the correct sub-type.
        }
    }




    // /Consignment =========================================================================================

    /// <summary>
    /// Fetch a collection of Consignments filtered using a search string.
    /// </summary>
    [Route("/Consignment", Verbs = "GET")]
    [Api("Fetch a collection of Consignments filtered using a search string.")]
    public class Consignments : TrimMainObjectSearch, IReturn<ConsignmentsResponse>
    {
        /// <summary>
        /// Fixes the search to Consignment only. Approvers, issues, rejections and templates each
        /// have their own routes below.
        /// </summary>
        public Consignments()
        {
            this.TrimType = BaseObjectTypes.Consignment;
        }
    }

    /// <summary>
    /// Encapsulates the response from a query of Consignments using a search string.
    /// </summary>
    public class ConsignmentsResponse : TrimMainObjectSearchResponse<Consignment>
    {
        /// <summary>
        /// Must name the same type as Consignments and ConsignmentFind.
        /// </summary>
        public ConsignmentsResponse()
        {
            TrimType = BaseObjectTypes.Consignment;
        }
    }

    /// <summary>
    /// Fetch a single Consignment by Uri or Name.
    /// </summary>
    [Route("/Consignment/{Id*}", Verbs = "GET")]
    [Api("Fetch a single Consignment by Uri or Name.")]
    public class ConsignmentFind : TrimMainObjectByUri, IReturn<ConsignmentsResponse>
    {
        /// <summary>
        /// Narrows the lookup to Consignment, so a related consignment object with the same Name is
        /// not returned.
        /// </summary>
        public ConsignmentFind()    
        {
            TrimType = BaseObjectTypes.Consignment;
        }
    }




    // /ConsignmentApprover =========================================================================================

    /// <summary>
    /// Fetch a collection of ConsignmentApprovers filtered using a search string.
    /// </summary>
    [Route("/ConsignmentApprover", Verbs = "GET")]
    [Api("Fetch a collection of ConsignmentApprovers filtered using a search string.")]
    public class ConsignmentApprovers : TrimMainObjectSearch, IReturn<ConsignmentApproversResponse>
    {
        /// <summary>
        /// Fixes the search to ConsignmentApprover objects.
        /// </summary>
        public ConsignmentApprovers()
        {
            this.TrimType = BaseObjectTypes.ConsignmentApprover;
        }
    }

    /// <summary>
    /// Encapsulates the response from a query of ConsignmentApprovers using a search string.
    /// </summary>
    public class ConsignmentApproversResponse : TrimMainObjectSearchResponse<ConsignmentApprover>
    {
        /// <summary>
        /// Must name the same type as ConsignmentApprovers and ConsignmentApproverFind.
        /// </summary>
        public ConsignmentApproversResponse()
        {
            TrimType = BaseObjectTypes.ConsignmentApprover;
        }
    }

    /// <summary>
    /// Fetch a single ConsignmentApprover by Uri or Name.
    /// </summary>
    [Route("/ConsignmentApprover/{Id*}", Verbs = "GET")]
    [Api("Fetch a single ConsignmentApprover by Uri or Name.")]
    public class ConsignmentApproverFind : TrimMainObjectByUri, IReturn<ConsignmentApproversResponse>
    {
        /// <summary>
        /// Shares the collection response type, so a single match still arrives through
        /// ConsignmentApproversResponse.
        /// </summary>
        public ConsignmentApproverFind()
        {
            TrimType = BaseObjectTypes.ConsignmentApprover;  // Make sure that we onlly return the correct sub-type.
        }
    }




    // /ConsignmentIssue =========================================================================================

    /// <summary>
    /// Fetch a collection of ConsignmentIssues filtered using a search string.
    /// </summary>
    [Route("/ConsignmentIssue", Verbs = "GET")]
    [Api("Fetch a collection of ConsignmentIssues filtered using a search string.")]
    public class ConsignmentIssues : TrimMainObjectSearch, IReturn<ConsignmentIssuesResponse>
    {
        /// <summary>
        /// Fixes the search to ConsignmentIssue objects.
        /// </summary>
        public ConsignmentIssues()
        {
            this.TrimType = BaseObjectTypes.ConsignmentIssue;
        }
    }

    /// <summary>
    /// Encapsulates the response from a query of ConsignmentIssues using a search string.
    /// </summary>
    public class ConsignmentIssuesResponse : TrimMainObjectSearchResponse<ConsignmentIssue>
    {
        /// <summary>
        /// Must name the same type as ConsignmentIssues and ConsignmentIssueFind.
        /// </summary>
        public ConsignmentIssuesResponse()
        {
            TrimType = BaseObjectTypes.ConsignmentIssue;
        }
    }

    /// <summary>
    /// Fetch a single ConsignmentIssue by Uri or Name.
    /// </summary>
    [Route("/ConsignmentIssue/{Id*}", Verbs = "GET")]
    [Api("Fetch a single ConsignmentIssue by Uri or Name.")]
    public class ConsignmentIssueFind : TrimMainObjectByUri, IReturn<ConsignmentIssuesResponse>
    {
        /// <summary>
        /// An Id may be a Uri or a Name. The fixed type keeps the match to ConsignmentIssue.
        /// </summary>
        public ConsignmentIssueFind()
        {
            TrimType = BaseObjectTypes.ConsignmentIssue;  // Make sure that we onlly return the correct sub-type.
        }
    }




    // /ConsignmentRejection =========================================================================================

    /// <summary>
    /// Fetch a collection of ConsignmentRejections filtered using a search string.
    /// </summary>
    [Route("/ConsignmentRejection", Verbs = "GET")]
    [Api("Fetch a collection of ConsignmentRejections filtered using a search string.")]
    public class ConsignmentRejections : TrimMainObjectSearch, IReturn<ConsignmentRejectionsResponse>
    {
        /// <summary>
        /// Fixes the search to ConsignmentRejection objects.
        /// </summary>
        public ConsignmentRejections()
        {
            this.TrimType = BaseObjectTypes.ConsignmentRejection;
        }
    }

    /// <summary>
    /// Encapsulates the response from a query of ConsignmentRejections using a search string.
    /// </summary>
    public class ConsignmentRejectionsResponse : TrimMainObjectSearchResponse<ConsignmentRejection>
    {
        /// <summary>
        /// Must name the same type as ConsignmentRejections and ConsignmentRejectionFind.
        /// </summary>
        public ConsignmentRejectionsResponse()
        {
            TrimType = BaseObjectTypes.ConsignmentRejection;
        }
    }

    /// <summary>
    /// Fetch a single ConsignmentRejection by Uri or Name.
    /// </summary>
    [Route("/ConsignmentRejection/{Id*}", Verbs = "GET")]
    [Api("Fetch a single ConsignmentRejection by Uri or Name.")]
    public class ConsignmentRejectionFind : TrimMainObjectByUri, IReturn<ConsignmentRejectionsResponse>
    {
        /// <summary>
        /// The route's {Id*} wildcard passes the whole remaining path as Id.
        /// </summary>
        public ConsignmentRejectionFind()
        {
            TrimType = BaseObjectTypes.ConsignmentRejection;  // Make sure that we onlly return the correct sub-type.
        }
    }




    // /ConsignmentTemplate =========================================================================================

    /// <summary>
    /// Fetch a collection of ConsignmentTemplates filtered using a search string.
    /// </summary>
    [Route("/ConsignmentTemplate", Verbs = "GET")]
    [Api("Fetch a collection of ConsignmentTemplates filtered using a search string.")]
    public class ConsignmentTemplates : TrimMainObjectSearch, IReturn<ConsignmentTemplatesResponse>
    {
        /// <summary>
        /// Fixes the search to ConsignmentTemplate objects.
        /// </summary>
        public ConsignmentTemplates()
        {
            this.TrimType = BaseObjectTypes.ConsignmentTemplate;
        }
    }

    /// <summary>
    /// Encapsulates the response from a query of ConsignmentTemplates using a search string.
    /// </summary>
    public class ConsignmentTemplatesResponse : TrimMainObjectSearchResponse<ConsignmentTemplate>
    {
        /// <summary>
        /// Must name the same type as ConsignmentTemplates and ConsignmentTemplateFind.
        /// </summary>
        public ConsignmentTemplatesResponse()
        {
            TrimType = BaseObjectTypes.ConsignmentTemplate;
        }
    }

    /// <summary>
    /// Fetch a single ConsignmentTemplate by Uri or Name.
    /// </summary>
    [Route("/ConsignmentTemplate/{Id*}", Verbs = "GET")]
    [Api("Fetch a single ConsignmentTemplate by Uri or Name.")]
    public class ConsignmentTemplateFind : TrimMainObjectByUri, IReturn<ConsignmentTemplatesResponse>
    {
        /// <summary>
        /// Shares the collection response type, so a single match still arrives through
        /// ConsignmentTemplatesResponse.
        /// </summary>
        public ConsignmentTemplateFind()
        {
            TrimType = BaseObjectTypes.ConsignmentTemplate;  // Make sure that we onlly return the correct sub-type.
        }
    }




    // /DocumentQueue =========================================================================================

    /// <summary>
    /// Fetch a collection of DocumentQueues filtered using a search string.
    /// </summary>
    [Route("/DocumentQueue", Verbs = "GET")]
    [Api("Fetch a collection of DocumentQueues filtered using a search string.")]
    public class DocumentQueues : TrimMainObjectSearch, IReturn<DocumentQueuesResponse>
    {
        /// <summary>
        /// Fixes the search to DocumentQueue objects.
        /// </summary>
        public DocumentQueues()
        {
            this.TrimType = BaseObjectTypes.DocumentQueue;
        }
    }

    /// <summary>
    /// Encapsulates the response from a query of DocumentQueues using a search string.
    /// </summary>
    public class DocumentQueuesResponse : TrimMainObjectSearchResponse<DocumentQueue>
    {
        /// <summary>
        /// Must name the same type as DocumentQueues and DocumentQueueFind.
        /// </summary>
        public DocumentQueuesResponse()
        {
            TrimType = BaseObjectTypes.DocumentQueue;
        }
    }

    /// <summary>
    /// Fetch a single DocumentQueue by Uri or Name.
    /// </summary>
    [Route("/DocumentQueue/{Id*}", Verbs = "GET")]
    [Api("Fetch a single DocumentQueue by Uri or Name.")]
    public class DocumentQueueFind : TrimMainObjectByUri, IReturn<DocumentQueuesResponse>
    {
        /// <summary>
        /// Narrows the lookup to DocumentQueue, the same as the lookups that carry an inline note.
        /// </summary>
        public DocumentQueueFind()    
        {
            TrimType = BaseObjectTypes.DocumentQueue;
        }
    }




    // /ElectronicStore =========================================================================================

    /// <summary>
    /// Fetch a collection of ElectronicStores filtered using a search string.
    /// </summary>
    [Route("/ElectronicStore", Verbs = "GET")]
    [Api("Fetch a collection of ElectronicStores filtered using a search string.")]
    public class ElectronicStores : TrimMainObjectSearch, IReturn<ElectronicStoresResponse>
    {
        /// <summary>
        /// Fixes the search to ElectronicStore objects.
        /// </summary>
        public ElectronicStores()
        {
            this.TrimType = BaseObjectTypes.ElectronicStore;
        }
    }

    /// <summary>
    /// Encapsulates the response from a query of ElectronicStores using a search string.
    /// </summary>
    public class ElectronicStoresResponse : TrimMainObjectSearchResponse<ElectronicStore>
    {
        /// <summary>
        /// Must name the same type as ElectronicStores and ElectronicStoreFind.
        /// </summary>
        public ElectronicStoresResponse()
        {
            TrimType = BaseObjectTypes.ElectronicStore;
        }
    }

    /// <summary>
    /// Fetch a single ElectronicStore by Uri or Name.
    /// </summary>
    [Route("/ElectronicStore/{Id*}", Verbs = "GET")]
    [Api("Fetch a single ElectronicStore by Uri or Name.")]
    public class ElectronicStoreFind : TrimMainObjectByUri, IReturn<ElectronicStoresResponse>
    {
        /// <summary>
        /// An Id may be a Uri or a Name. The fixed type keeps the match to ElectronicStore.
        /// </summary>
        public ElectronicStoreFind()
        {
            TrimType = BaseObjectTypes.ElectronicStore;  // Make sure that we onlly return the correct sub-type.
        }
    }




    // /ExposeRec =========================================================================================

    /// <summary>
    /// Fetch a collection of ExposeRecs filtered using a search string.
    /// </summary>
    [Route("/ExposeRec", Verbs = "GET")]
    [Api("Fetch a collection of ExposeRecs filtered using a search string.")]
    public class ExposeRecs : TrimMainObjectSearch, IReturn<ExposeRecsResponse>
    {
        /// <summary>
        /// ExposeRec is used as it stands for the request, the response and the lookup. Fixes the
        /// search to that type.
        /// </summary>
        public ExposeRecs()
        {
            this.TrimType = BaseObjectTypes.ExposeRec;
        }
    }

    /// <summary>
    /// Encapsulates the response from a query of ExposeRecs using a search string.
    /// </summary>
    public class ExposeRecsResponse : TrimMainObjectSearchResponse<ExposeRec>
    {
        /// <summary>
        /// Must name the same type as ExposeRecs and ExposeRecFind.
        /// </summary>
        public ExposeRecsResponse()
        {
            TrimType = BaseObjectTypes.ExposeRec;
        }
    }

    /// <summary>
    /// Fetch a single ExposeRec by Uri or Name.
    /// </summary>
    [Route("/ExposeRec/{Id*}", Verbs = "GET")]
    [Api("Fetch a single ExposeRec by Uri or Name.")]
    public class ExposeRecFind : TrimMainObjectByUri, IReturn<ExposeRecsResponse>
    {
        /// <summary>
        /// Narrows the lookup to ExposeRec, the same as the lookups that carry an inline note.
        /// </summary>
        public ExposeRecFind()    
        {
            TrimType = BaseObjectTypes.ExposeRec;
        }
    }




    // /ExternalIcon =========================================================================================

    /// <summary>
    /// Fetch a collection of ExternalIcons filtered using a search string.
    /// </summary>
    [Route("/ExternalIcon", Verbs = "GET")]
    [Api("Fetch a collection of ExternalIcons filtered using a search string.")]
    public class ExternalIcons : TrimMainObjectSearch, IReturn<ExternalIconsResponse>
    {
        /// <summary>
        /// Fixes the search to ExternalIcon objects.
        /// </summary>
        public ExternalIcons()
        {
            this.TrimType = BaseObjectTypes.ExternalIcon;
        }
    }

    /// <summary>
    /// Encapsulates the response from a query of ExternalIcons using a search string.
    /// </summary>
    public class ExternalIconsResponse : TrimMainObjectSearchResponse<ExternalIcon>
    {
        /// <summary>
        /// Must name the same type as ExternalIcons and ExternalIconFind.
        /// </summary>
        public ExternalIconsResponse()
        {
            TrimType = BaseObjectTypes.ExternalIcon;
        }
    }

    /// <summary>
    /// Fetch a single ExternalIcon by Uri or Name.
    /// </summary>
    [Route("/ExternalIcon/{Id*}", Verbs = "GET")]
    [Api("Fetch a single ExternalIcon by Uri or Name.")]
    public class ExternalIconFind : TrimMainObjectByUri, IReturn<ExternalIconsResponse>
    {
        /// <summary>
        /// Shares the collection response type, so a single match still arrives through
        /// ExternalIconsResponse.
        /// </summary>
        public ExternalIconFind()
        {
            TrimType = BaseObjectTypes.ExternalIcon;  // Make sure that we onlly return the correct sub-type.
        }
    }




    // /ExternalLink =========================================================================================

    /// <summary>
    /// Fetch a collection of ExternalLinks filtered using a search string.
    /// </summary>
    [Route("/ExternalLink", Verbs = "GET")]
    [Api("Fetch a collection of ExternalLinks filtered using a search string.")]
    public class ExternalLinks : TrimMainObjectSearch, IReturn<ExternalLinksResponse>
    {
        /// <summary>
        /// Fixes the search to ExternalLink objects.
        /// </summary>
        public ExternalLinks()
        {
            this.TrimType = BaseObjectTypes.ExternalLink;
        }
    }

    /// <summary>
    /// Encapsulates the response from a query of ExternalLinks using a search string.
    /// </summary>
    public class ExternalLinksResponse : TrimMainObjectSearchResponse<ExternalLink>
    {
        /// <summary>
        /// Must name the same type as ExternalLinks and ExternalLinkFind.
        /// </summary>
        public ExternalLinksResponse()
        {
            TrimType = BaseObjectTypes.ExternalLink;
        }
    }

    /// <summary>
    /// Fetch a single ExternalLink by Uri or Name.
    /// </summary>
    [Route("/ExternalLink/{Id*}", Verbs = "GET")]
    [Api("Fetch a single ExternalLink by Uri or Name.")]
    public class ExternalLinkFind : TrimMainObjectByUri, IReturn<ExternalLinksResponse>
    {
        /// <summary>
        /// The route's {Id*} wildcard passes the whole remaining path as Id.
        /// </summary>
        public ExternalLinkFind()
        {
            TrimType = BaseObjectTypes.ExternalLink;  // Make sure that we onlly return the correct sub-type.
        }
    }




    // /ExternalWorkflow =========================================================================================

    /// <summary>
    /// Fetch a collection of ExternalWorkflows filtered using a search string.
    /// </summary>
    [Route("/ExternalWorkflow", Verbs = "GET")]
    [Api("Fetch a collection of ExternalWorkflows filtered using a search string.")]
    public class ExternalWorkflows : TrimMainObjectSearch, IReturn<ExternalWorkflowsResponse>
    {
        /// <summary>
        /// Fixes the search to ExternalWorkflow only. Tasks and types are served under their own
        /// routes.
        /// </summary>
        public ExternalWorkflows()
        {
            this.TrimType = BaseObjectTypes.ExternalWorkflow;
        }
    }

    /// <summary>
    /// Encapsulates the response from a query of ExternalWorkflows using a search string.
    /// </summary>
    public class ExternalWorkflowsResponse : TrimMainObjectSearchResponse<ExternalWorkflow>
    {
        /// <summary>
        /// Must name the same type as ExternalWorkflows and ExternalWorkflowFind.
        /// </summary>
        public ExternalWorkflowsResponse()
        {
            TrimType = BaseObjectTypes.ExternalWorkflow;
        }
    }

    /// <summary>
    /// Fetch a single ExternalWorkflow by Uri or Name.
    /// </summary>
    [Route("/ExternalWorkflow/{Id*}", Verbs = "GET")]
    [Api("Fetch a single ExternalWorkflow by Uri or Name.")]
    public class ExternalWorkflowFind : TrimMainObjectByUri, IReturn<ExternalWorkflowsResponse>
    {
        /// <summary>
        /// An Id may be a Uri or a Name. The fixed type keeps a task or type with the same Name out
        /// of the result.
        /// </summary>
        public ExternalWorkflowFind()
        {
            TrimType = BaseObjectTypes.ExternalWorkflow;  // Make sure that we onlly return the correct sub-type.
        }
    }




    // /ExternalWorkflowTask =========================================================================================

    /// <summary>
    /// Fetch a collection of ExternalWorkflowTasks filtered using a search string.
    /// </summary>
    [Route("/ExternalWorkflowTask", Verbs = "GET")]
    [Api("Fetch a collection of ExternalWorkflowTasks filtered using a search string.")]
    public class ExternalWorkflowTasks : TrimMainObjectSearch, IReturn<ExternalWorkflowTasksResponse>
    {
        /// <summary>
        /// Fixes the search to ExternalWorkflowTask objects.
        /// </summary>
        public ExternalWorkflowTasks()
        {
            this.TrimType = BaseObjectTypes.ExternalWorkflowTask;
        }
    }

    /// <summary>
    /// Encapsulates the response from a query of ExternalWorkflowTasks using a search string.
    /// </summary>
    public class ExternalWorkflowTasksResponse : TrimMainObjectSearchResponse<ExternalWorkflowTask>
    {
        /// <summary>
        /// Must name the same type as ExternalWorkflowTasks and ExternalWorkflowTaskFind.
        /// </summary>
        public ExternalWorkflowTasksResponse()
        {
            TrimType = BaseObjectTypes.ExternalWorkflowTask;
        }
    }

    /// <summary>
    /// Fetch a single ExternalWorkflowTask by Uri or Name.
    /// </summary>
    [Route("/ExternalWorkflowTask/{Id*}", Verbs = "GET")]
    [Api("Fetch a single ExternalWorkflowTask by Uri or Name.")]
    public class ExternalWorkflowTaskFind : TrimMainObjectByUri, IReturn<ExternalWorkflowTasksResponse>
    {
        /// <summary>
        /// Shares the collection response type, so a single match still arrives through
        /// ExternalWorkflowTasksResponse.
        /// </summary>
        public ExternalWorkflowTaskFind()
        {
            TrimType = BaseObjectTypes.ExternalWorkflowTask;  // Make sure that we onlly return the correct sub-type.
        }
    }




    // /ExternalWorkflowType =========================================================================================

    /// <summary>
    /// Fetch a collection of ExternalWorkflowTypes filtered using a search string.
    /// </summary>
    [Route("/ExternalWorkflowType", Verbs = "GET")]
    [Api("Fetch a collection of ExternalWorkflowTypes filtered using a search string.")]
    public class ExternalWorkflowTypes : TrimMainObjectSearch, IReturn<ExternalWorkflowTypesResponse>
    {
        /// <summary>
        /// Fixes the search to ExternalWorkflowType objects.
        /// </summary>
        public ExternalWorkflowTypes()
        {
            this.TrimType = BaseObjectTypes.ExternalWorkflowType;
        }
    }

    /// <summary>
    /// Encapsulates the response from a query of ExternalWorkflowTypes using a search string.
    /// </summary>
    public class ExternalWorkflowTypesResponse : TrimMainObjectSearchResponse<ExternalWorkflowType>
    {
        /// <summary>
        /// Must name the same type as ExternalWorkflowTypes and ExternalWorkflowTypeFind.
        /// </summary>
        public ExternalWorkflowTypesResponse()
        {
            TrimType = BaseObjectTypes.ExternalWorkflowType;
        }
    }

    /// <summary>
    /// Fetch a single ExternalWorkflowType by Uri or Name.
    /// </summary>
    [Route("/ExternalWorkflowType/{Id*}", Verbs = "GET")]
    [Api("Fetch a single ExternalWorkflowType by Uri or Name.")]
    public class ExternalWorkflowTypeFind : TrimMainObjectByUri, IReturn<ExternalWorkflowTypesResponse>
    {
        /// <summary>
        /// The route's {Id*} wildcard passes the whole remaining path as Id.
        /// </summary>
        public ExternalWorkflowTypeFind()
        {
            TrimType = BaseObjectTypes.ExternalWorkflowType;  // Make sure that we onlly return the correct sub-type.
        }
    }




    // /FieldDefinition =========================================================================================

    /// <summary>
    /// Fetch a collection of FieldDefinitions filtered using a search string.
    /// </summary>
    [Route("/FieldDefinition", Verbs = "GET")]
    [Api("Fetch a collection of FieldDefinitions filtered using a search string.")]
    public class FieldDefinitions : TrimMainObjectSearch, IReturn<FieldDefinitionsResponse>
    {
        /// <summary>
        /// Fixes the search to FieldDefinition objects.
        /// </summary>
        public FieldDefinitions()
        {
            this.TrimType = BaseObjectTypes.FieldDefinition;
        }
    }

    /// <summary>
    /// Encapsulates the response from a query of FieldDefinitions using a search string.
    /// </summary>
    public class FieldDefinitionsResponse : TrimMainObjectSearchResponse<FieldDefinition>
    {
        /// <summary>
        /// Must name the same type as FieldDefinitions and FieldDefinitionFind.
        /// </summary>
        public FieldDefinitionsResponse()
        {
            TrimType = BaseObjectTypes.FieldDefinition;
        }
    }

    /// <summary>
    /// Fetch a single FieldDefinition by Uri or Name.
    /// </summary>
    [Route("/FieldDefinition/{Id*}", Verbs = "GET")]
    [Api("Fetch a single FieldDefinition by Uri or Name.")]
    public class FieldDefinitionFind : TrimMainObjectByUri, IReturn<FieldDefinitionsResponse>
    {
        /// <summary>
        /// An Id may be a Uri or a Name. The fixed type keeps the match to FieldDefinition.
        /// </summary>
        public FieldDefinitionFind()
        {
            TrimType = BaseObjectTypes.FieldDefinition;  // Make sure that we onlly return the correct sub-type.
        }
    }




    // /History =========================================================================================

    /// <summary>
    /// Fetch a collection of HistoryCollection filtered using a search string.
    /// </summary>
    [Route("/History", Verbs = "GET")]
    [Api("Fetch a collection of HistoryCollection filtered using a search string.")]
    public class HistoryCollection : TrimMainObjectSearch, IReturn<HistoryCollectionResponse>
    {
        /// <summary>
        /// Named HistoryCollection, like CensusCollection, because the plural would clash with the
        /// singular. The type it sets is still History.
        /// </summary>
        public HistoryCollection()
        {
            this.TrimType = BaseObjectTypes.History;
        }
    }

    /// <summary>
    /// Encapsulates the response from a query of HistoryCollection using a search string.
    /// </summary>
    public class HistoryCollectionResponse : TrimMainObjectSearchResponse<History>
    {
        /// <summary>
        /// The element type is History, so this must set History to match the request and the
        /// lookup.
        /// </summary>
        public HistoryCollectionResponse()
        {
            TrimType = BaseObjectTypes.History;
        }
    }

    /// <summary>
    /// Fetch a single History by Uri or Name.
    /// </summary>
    [Route("/History/{Id*}", Verbs = "GET")]
    [Api("Fetch a single History by Uri or Name.")]
    public class HistoryFind : TrimMainObjectByUri, IReturn<HistoryCollectionResponse>
    {
        /// <summary>
        /// The singular History name belongs to the lookup. Its route /History/{Id*} separates it
        /// from the search at /History.
        /// </summary>
        public HistoryFind()
        {
            TrimType = BaseObjectTypes.History;  // Make sure that we onlly return the correct sub-type.
        }
    }




    // /Hold =========================================================================================

    /// <summary>
    /// Fetch a collection of Holds filtered using a search string.
    /// </summary>
    [Route("/Hold", Verbs = "GET")]
    [Api("Fetch a collection of Holds filtered using a search string.")]
    public class Holds : TrimMainObjectSearch, IReturn<HoldsResponse>
    {
        /// <summary>
        /// Fixes the search to Hold objects.
        /// </summary>
        public Holds()
        {
            this.TrimType = BaseObjectTypes.Hold;
        }
    }

    /// <summary>
    /// Encapsulates the response from a query of Holds using a search string.
    /// </summary>
    public class HoldsResponse : TrimMainObjectSearchResponse<Hold>
    {
        /// <summary>
        /// Must name the same type as Holds and HoldFind.
        /// </summary>
        public HoldsResponse()
        {
            TrimType = BaseObjectTypes.Hold;
        }
    }

    /// <summary>
    /// Fetch a single Hold by Uri or Name.
    /// </summary>
    [Route("/Hold/{Id*}", Verbs = "GET")]
    [Api("Fetch a single Hold by Uri or Name.")]
    public class HoldFind : TrimMainObjectByUri, IReturn<HoldsResponse>
    {
        /// <summary>
        /// Shares the collection response type, so a single match still arrives through
        /// HoldsResponse.
        /// </summary>
        public HoldFind()
        {
            TrimType = BaseObjectTypes.Hold;  // Make sure that we onlly return the correct sub-type.
        }
    }




    // /HtmlLayout =========================================================================================

    /// <summary>
    /// Fetch a collection of HtmlLayouts filtered using a search string.
    /// </summary>
    [Route("/HtmlLayout", Verbs = "GET")]
    [Api("Fetch a collection of HtmlLayouts filtered using a search string.")]
    public class HtmlLayouts : TrimMainObjectSearch, IReturn<HtmlLayoutsResponse>
    {
        /// <summary>
        /// Fixes the search to HtmlLayout objects. No single-item lookup class is declared for this
        /// type.
        /// </summary>
        public HtmlLayouts()
        {
            this.TrimType = BaseObjectTypes.HtmlLayout;
        }
    }

    /// <summary>
    /// Encapsulates the response from a query of HtmlLayouts using a search string.
    /// </summary>
    public class HtmlLayoutsResponse : TrimMainObjectSearchResponse<HtmlLayout>
    {
        /// <summary>
        /// Must name the same type as HtmlLayouts, the only request class declared for it.
        /// </summary>
        public HtmlLayoutsResponse()
        {
            TrimType = BaseObjectTypes.HtmlLayout;
        }
    }

}
