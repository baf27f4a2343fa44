/*
 * Declares the ServiceStack request and response DTOs for chat, conversation, drive, site and
 * file-handling operations, and holds no handler logic. Each request class is bound by [Route] to
 * a path and verb, and its IReturn<T> names the response DTO a typed client deserializes into.
 * Every response implements IHasResponseStatus and creates its ResponseStatus in its constructor,
 * and every array on a response starts as an empty array. Several request classes double as nested
 * payload types: ChatMessage embeds ChatMessageBody, ChatMessageAttachment and ConversationMember,
 * while CheckinPlace and DriveItem recur across drive, user and site types, so changing one shape
 * changes every route that embeds it.
 */
using ServiceStack;
using System;

namespace IXVEVO.GARROLOR.ServiceModel
{
    #region Microsoft Graph API - ChatMessage

    /// <summary>
    /// Maps GET /ChatMessage to this DTO and tells typed clients to expect ChatMessageResponse.
    /// Body, Attachments, From and Record are complex types. Replies holds further ChatMessage
    /// instances, so one serialized message can carry a reply tree of any depth. DriveItemType is
    /// redeclared with new, hiding the inherited one, so code that reads it through a BaseDriveItem
    /// reference gets the base property, not this one.
    /// </summary>
    [Route("/ChatMessage", "GET")]
    [Api("None")]
    public class ChatMessage : BaseDriveItem, IReturn<ChatMessageResponse>
    {
        [ApiMember(Name = "Id", DataType = "string", IsRequired = false, Verb = "GET", ParameterType = "query")]
        public string Id { get; set; }

        [ApiMember(Name = "Etag", DataType = "string", IsRequired = false, Verb = "GET", ParameterType = "query")]
        public string Etag { get; set; }

        [ApiMember(Name = "Summary", DataType = "string", IsRequired = false, Verb = "GET", ParameterType = "query")]
        public string Summary { get; set; }

        [ApiMember(Name = "WebUrl", DataType = "string", IsRequired = false, Verb = "GET", ParameterType = "query")]
        public string WebUrl { get; set; }

        /// <summary>
        /// Body is a ChatMessageBody, which is also a routed request DTO in its own right, so its
        /// ContentType and Content travel nested inside the message.
        /// </summary>
        [ApiMember(Name = "Body", DataType = "string", IsRequired = false, Verb = "GET", ParameterType = "query")]
        public ChatMessageBody Body { get; set; }

        [ApiMember(Name = "Replies", DataType = "string", IsRequired = false, Verb = "GET", ParameterType = "query")]
        public ChatMessage[] Replies { get; set; }

        /// <summary>
        /// ChatMessage has no constructor, so Attachments and Replies are null rather than empty
        /// when none are supplied; readers must null-check before looping.
        /// </summary>
        [ApiMember(Name = "Attachments", DataType = "string", IsRequired = false, Verb = "GET", ParameterType = "query")]
        public ChatMessageAttachment[] Attachments { get; set; }

        [ApiMember(Name = "From", DataType = "string", IsRequired = false, Verb = "GET", ParameterType = "query")]
        public ConversationMember From { get; set; }

        /// <summary>
        /// Non-nullable DateTime, so a message sent without this value deserializes to
        /// DateTime.MinValue, and the same holds for CreatedDateTime. DeletedDateTime below is
        /// nullable, so a message that was never deleted can stay null instead of taking a sentinel
        /// date.
        /// </summary>
        [ApiMember(Name = "LastModifiedDateTime", DataType = "string", IsRequired = false, Verb = "GET", ParameterType = "query")]
        public DateTime LastModifiedDateTime { get; set; }

        [ApiMember(Name = "CreatedDateTime", DataType = "string", IsRequired = false, Verb = "GET", ParameterType = "query")]
        public DateTime CreatedDateTime { get; set; }

        [ApiMember(Name = "DeletedDateTime", DataType = "string", IsRequired = false, Verb = "GET", ParameterType = "query")]
        public DateTime? DeletedDateTime { get; set; }

        [ApiMember(Name = "Record", DataType = "string", IsRequired = false, Verb = "GET", ParameterType = "query")]
        public Record Record { get; set; }

        /// <summary>
        /// The drive item type
        /// </summary>
        [ApiMember(Name = "DriveItemType", Description = "The drive item type", Verb = "GET", ParameterType = "query", DataType = "string", IsRequired = false)]
        public new DriveItemType DriveItemType { get; set; }

        [ApiMember(Name = "Subject", DataType = "string", IsRequired = false, Verb = "GET", ParameterType = "query")]
        public string Subject { get; set; }
    }

    /// <summary>
    /// Carries only a ResponseStatus, so a successful GET /ChatMessage returns an empty status
    /// object and no message fields.
    /// </summary>
    public class ChatMessageResponse : IHasResponseStatus
    {
        public ChatMessageResponse()
        {
            // Creating the status up front lets callers read ResponseStatus without a null check;
            // through IHasResponseStatus, ServiceStack uses this property to carry error code and
            // message back when a call fails.
            ResponseStatus = new ResponseStatus();
        }

        public ResponseStatus ResponseStatus { get; set; }
    }

    /// <summary>
    /// Serves both as ChatMessage.Body and as the standalone GET /ChatMessageBody request, so a
    /// property added here appears in both places. ContentType and Content are free strings;
    /// nothing here ties the text in Content to the value in ContentType.
    /// </summary>
    [Route("/ChatMessageBody", "GET")]
    [Api("None")]
    public class ChatMessageBody : ISDKObjectRequest, IReturn<ChatMessageBodyResponse>
    {
        [ApiMember(Name = "ContentType", DataType = "string", IsRequired = false, Verb = "GET", ParameterType = "query")]
        public string ContentType { get; set; }

        [ApiMember(Name = "Content", DataType = "string", IsRequired = false, Verb = "GET", ParameterType = "query")]
        public string Content { get; set; }
    }

    /// <summary>
    /// Status-only response; the body fields are not echoed back.
    /// </summary>
    public class ChatMessageBodyResponse : IHasResponseStatus
    {
        public ChatMessageBodyResponse()
        {
            ResponseStatus = new ResponseStatus();
        }

        public ResponseStatus ResponseStatus { get; set; }
    }

    /// <summary>
    /// Element type of ChatMessage.Attachments and also a standalone GET /ChatMessageAttachment
    /// request. ContentUrl, Content and HtmlContent are independent strings, so any of them may be
    /// null while the others are set.
    /// </summary>
    [Route("/ChatMessageAttachment", "GET")]
    [Api("None")]
    public class ChatMessageAttachment : ISDKObjectRequest, IReturn<ChatMessageAttachmentResponse>
    {
        [ApiMember(Name = "Id", DataType = "string", IsRequired = false, Verb = "GET", ParameterType = "query")]
        public string Id { get; set; }

        [ApiMember(Name = "ContentType", DataType = "string", IsRequired = false, Verb = "GET", ParameterType = "query")]
        public string ContentType { get; set; }

        [ApiMember(Name = "ContentUrl", DataType = "string", IsRequired = false, Verb = "GET", ParameterType = "query")]
        public string ContentUrl { get; set; }

        [ApiMember(Name = "Content", DataType = "string", IsRequired = false, Verb = "GET", ParameterType = "query")]
        public string Content { get; set; }

        [ApiMember(Name = "HtmlContent", DataType = "string", IsRequired = false, Verb = "GET", ParameterType = "query")]
        public string HtmlContent { get; set; }
    }

    /// <summary>
    /// Status-only response with the same pre-created ResponseStatus as the other responses here.
    /// </summary>
    public class ChatMessageAttachmentResponse : IHasResponseStatus
    {
        public ChatMessageAttachmentResponse()
        {
            ResponseStatus = new ResponseStatus();
        }

        public ResponseStatus ResponseStatus { get; set; }
    }


    /// <summary>
    /// Maps GET /Chat to this DTO. Members reuses ConversationMember, the same type as
    /// ChatMessage.From, so a sender and a chat member share one shape.
    /// </summary>
    [Route("/Chat", "GET")]
    [Api("None")]
    public class Chat : ISDKObjectRequest, IReturn<ChatResponse>
    {
        [ApiMember(Name = "Id", DataType = "string", IsRequired = false, Verb = "GET", ParameterType = "query")]
        public string Id { get; set; }

        [ApiMember(Name = "Topic", DataType = "string", IsRequired = false, Verb = "GET", ParameterType = "query")]
        public string Topic { get; set; }

        /// <summary>
        /// Unlike ChatMessage, the dates here are plain strings, so the text is kept as received,
        /// with no DateTime parsing and no MinValue default when absent; an unset value stays null.
        /// </summary>
        [ApiMember(Name = "CreatedDateTime", DataType = "string", IsRequired = false, Verb = "GET", ParameterType = "query")]
        public string CreatedDateTime { get; set; }

        [ApiMember(Name = "lastUpdatedDateTime", DataType = "string", IsRequired = false, Verb = "GET", ParameterType = "query")]
        public string lastUpdatedDateTime { get; set; }

        /// <summary>
        /// Members of the chat.
        /// </summary>
        [ApiMember(Name = "Members", DataType = "string", IsRequired = false, Verb = "GET", ParameterType = "query")]
        public ConversationMember[] Members { get; set; }
    }

    /// <summary>
    /// Status-only response for GET /Chat.
    /// </summary>
    public class ChatResponse : IHasResponseStatus
    {
        public ChatResponse()
        {
            ResponseStatus = new ResponseStatus();
        }

        public ResponseStatus ResponseStatus { get; set; }
    }
    #endregion

    #region Microsoft Graph API - Conversation

    /// <summary>
    /// Used for ChatMessage.From and for Chat.Members, and reachable on its own at GET
    /// /ConversationMember. Id and UserId are stored as separate strings and nothing here derives
    /// one from the other.
    /// </summary>
    [Route("/ConversationMember", "GET")]
    [Api("None")]
    public class ConversationMember : ISDKObjectRequest, IReturn<ConversationMemberResponse>
    {
        [ApiMember(Name = "Id", DataType = "string", IsRequired = false, Verb = "GET", ParameterType = "query")]
        public string Id { get; set; }

        [ApiMember(Name = "UserId", DataType = "string", IsRequired = false, Verb = "GET", ParameterType = "query")]
        public string UserId { get; set; }

        [ApiMember(Name = "DisplayName", DataType = "string", IsRequired = false, Verb = "GET", ParameterType = "query")]
        public string DisplayName { get; set; }
    }

    /// <summary>
    /// Status-only response for GET /ConversationMember.
    /// </summary>
    public class ConversationMemberResponse : IHasResponseStatus
    {
        public ConversationMemberResponse()
        {
            ResponseStatus = new ResponseStatus();
        }

        public ResponseStatus ResponseStatus { get; set; }
    }


    #endregion

    #region Open 

    /// <summary>
    /// GET /OpenFile/{Uri} fills the long Uri from the path segment, so a segment that cannot be
    /// converted to a number fails binding. A POST to /OpenFile, with no segment, binds to
    /// OpenFileHandler instead.
    /// </summary>
    [Route("/OpenFile/{Uri}", "GET")]
    [Api("None")]
    public class OpenFile : ISDKObjectRequest, IReturn<OpenFileResponse>
    {
        /// <summary>
        /// As a long, Uri reads 0 rather than null whenever it is not set.
        /// </summary>
        [ApiMember(Name = "Uri", DataType = "integer", IsRequired = false, Verb = "GET", ParameterType = "query")]
        public long Uri { get; set; }  

        [ApiMember(Name = "DatabaseId", DataType = "string", IsRequired = false, Verb = "GET", ParameterType = "query")]
        public string DatabaseId { get; set; }  

        /// <summary>
        /// Redirect and Preview are plain bools, so each is false unless the caller passes true.
        /// </summary>
        [ApiMember(Name = "Redirect", DataType = "boolean", IsRequired = false, Verb = "GET", ParameterType = "query")]
        public bool Redirect { get; set; }

        [ApiMember(Name = "Preview", DataType = "boolean", IsRequired = false, Verb = "GET", ParameterType = "query")]
        public bool Preview { get; set; }
    }

    /// <summary>
    /// Returns any matching items in OpenFiles next to the usual ResponseStatus.
    /// </summary>
    public class OpenFileResponse : IHasResponseStatus
    {
        public OpenFileResponse()
        {
            // Starting with an empty array means a response with no items serializes as an empty
            // list and callers can loop without a null check.
            OpenFiles = new DriveItem[0];
            ResponseStatus = new ResponseStatus();
        }

        public DriveItem[] OpenFiles { get; set; }

        public ResponseStatus ResponseStatus { get; set; }
    }

    #endregion

    #region PreviewFileHandler

    /// <summary>
    /// POST /PreviewFile binds to this DTO, which declares no properties of its own, so the request
    /// carries only what ISDKObjectRequest defines.
    /// </summary>
    [Route("/PreviewFile", "POST")]
    [Api("None")]
    public class PreviewFileHandler : ISDKObjectRequest, IReturn<PreviewFileHandlerResponse>
    {
    }

    /// <summary>
    /// PreviewFileHandlers and ResponseStatus are both created in the constructor, so neither is
    /// null on a fresh response.
    /// </summary>
    public class PreviewFileHandlerResponse : IHasResponseStatus
    {
        public PreviewFileHandlerResponse()
        {
            PreviewFileHandlers = new DriveItem[0];
            ResponseStatus = new ResponseStatus();
        }

        public DriveItem[] PreviewFileHandlers { get; set; }

        public ResponseStatus ResponseStatus { get; set; }
    }

    #endregion

    #region OpenFileHandler

    /// <summary>
    /// Shares the /OpenFile path with OpenFile but only for POST; the GET route is /OpenFile/{Uri}.
    /// The verb and the extra segment together decide which DTO a request binds to. Like
    /// PreviewFileHandler, it declares no properties of its own.
    /// </summary>
    [Route("/OpenFile", "POST")]
    [Api("None")]
    public class OpenFileHandler : ISDKObjectRequest, IReturn<OpenFileHandlerResponse>
    {
    }

    /// <summary>
    /// OpenFileHandlers starts as an empty array for the same reason as OpenFiles above.
    /// </summary>
    public class OpenFileHandlerResponse : IHasResponseStatus
    {
        public OpenFileHandlerResponse()
        {
            OpenFileHandlers = new DriveItem[0];
            ResponseStatus = new ResponseStatus();
        }

        public DriveItem[] OpenFileHandlers { get; set; }

        public ResponseStatus ResponseStatus { get; set; }
    }
    #endregion

    #region Drive user
    /// <summary>
    /// Maps GET /DriveUser and derives from BaseDriveItem, redeclaring DriveItemType with new as
    /// ChatMessage does. FilesPlace and PostsPlace are separate CheckinPlace values with no
    /// default, so each is null unless set.
    /// </summary>
    [Route("/DriveUser", "GET")]
    [Api("None")]
    public class DriveUser : BaseDriveItem, IReturn<DriveUserResponse>
    {
        [ApiMember(Name = "Id", DataType = "string", IsRequired = false, Verb = "GET", ParameterType = "query")]
        public string Id { get; set; }

        [ApiMember(Name = "DisplayName", DataType = "string", IsRequired = false, Verb = "GET", ParameterType = "query")]
        public string DisplayName { get; set; }

        [ApiMember(Name = "Email", DataType = "string", IsRequired = false, Verb = "GET", ParameterType = "query")]
        public string Email { get; set; }

        [ApiMember(Name = "UserPrincipalName", DataType = "string", IsRequired = false, Verb = "GET", ParameterType = "query")]
        public string UserPrincipalName { get; set; }

        [ApiMember(Name = "FilesPlace", DataType = "string", IsRequired = false, Verb = "GET", ParameterType = "query")]
        public CheckinPlace FilesPlace { get; set; }

        /// <summary>
        /// The drive item type
        /// </summary>
        [ApiMember(Name = "DriveItemType", Description = "The drive item type", Verb = "GET", ParameterType = "query", DataType = "string", IsRequired = false)]
        public new DriveItemType DriveItemType { get; set; }

        [ApiMember(Name = "PostsPlace", DataType = "string", IsRequired = false, Verb = "GET", ParameterType = "query")]
        public CheckinPlace PostsPlace { get; set; }

        /// <summary>
        /// Stored on its own rather than computed from FilesPlace or PostsPlace, so whoever fills
        /// this object must set it in step with them.
        /// </summary>
        [ApiMember(Name = "HasFolderPlaces", DataType = "string", IsRequired = false, Verb = "GET", ParameterType = "query")]
        public bool HasFolderPlaces { get; set; }

        /// <summary>
        /// DriveId is a plain string here, while DriveItems and SendFile carry their own DriveId
        /// properties of the same type.
        /// </summary>
        [ApiMember(Name = "DriveId", DataType = "string", IsRequired = false, Verb = "GET", ParameterType = "query")]
        public string DriveId { get; set; }
    }

    /// <summary>
    /// Status-only response for GET /DriveUser.
    /// </summary>
    public class DriveUserResponse : IHasResponseStatus
    {
        public DriveUserResponse()
        {
            ResponseStatus = new ResponseStatus();
        }

        public ResponseStatus ResponseStatus { get; set; }
    }
    #endregion

    #region Drive Items
    /// <summary>
    /// 1. Get the users drive folders
    /// 2. Get the childen of folder from that users folder.
    /// </summary>
    [Route("/DriveItems", "GET,POST")]
    [Api("None")]
    public class DriveItems : ISDKObjectRequest, IReturn<DriveItemsResponse>
    {
        /// <summary>
        /// The web url from a drive item Record or Folder that we want to manage in Microsoft OneDrive
        /// </summary>
        [ApiMember(Name = "Url", DataType = "string", IsRequired = false, Verb = "GET,POST", ParameterType = "query", Description = "The drive item")]
        public string Url { get; set; }

        /// <summary>
        /// The users Id to fectch, so that we can find the "B!" that represents a users root folder.
        /// </summary>
        /// <example>A!dd08af52-586d-41d5-99cc-28775c3e6b3c</example>
        [ApiMember(Name = "UserId", DataType = "string", IsRequired = false, Verb = "GET,POST", ParameterType = "query", Description = "Get the items in the users root folder")]
        public string UserId { get; set; }

        /// <summary>
        /// The folder Id.
        /// </summary>
        /// <example>https://graph.microsoft.com/v1.0/drives/{drive-id}/items/{folder-item-id}/children</example>
        [ApiMember(Name = "FolderId", DataType = "string", IsRequired = false, Verb = "GET,POST", ParameterType = "query", Description = "Id of the folder to get child items for.")]
        public string FolderId { get; set; }

        /// <summary>
        /// When fetching Record Only the parent to allow us to find any
        /// checkin places.
        /// </summary>
        /// <example>B123-THE-ID-OF-THE-PARENT-FOLDER-OF-SELECTED-FILE/items</example>
        [ApiMember(Name = "ParentId", DataType = "string", IsRequired = false, Verb = "GET,POST", ParameterType = "query", Description = "When fetching Record Only the parent to allow us to find any checkin places.")]
        public string ParentId { get; set; }

        /// <summary>
        /// The items ID.
        /// </summary>
        /// <example>https://graph.microsoft.com/v1.0/drives/{drive-id}/items/{item-id}</example>
        [ApiMember(Name = "ItemId", DataType = "string", IsRequired = false, Verb = "GET,POST", ParameterType = "query", Description = "Id of the item to get.")]
        public string ItemId { get; set; }

        /// <summary>
        /// The drive id that we are executing the request against
        /// </summary>
        /// <example>b!l2ECJobJi06YVRKLaA1Tj62aYgNdOCRJneA7GXO5S-9Qaoo02zADSbmMYOZAfGME</example>
        [ApiMember(Name = "DriveId", DataType = "string", IsRequired = false, Verb = "GET,POST", ParameterType = "query", Description = "DriveId to use when getting folder children.")]
        public string DriveId { get; set; }

        /// <summary>
        /// If non empty then we are searching the OneDrive for this string.
        /// When there are multiple words separated by a space, then this
        /// corresponds to a logical AND.
        /// </summary>
        /// <example>batteries -(insurance charger)</example>
        [ApiMember(Name = "Search", DataType = "string", IsRequired = false, Verb = "GET,POST", ParameterType = "query")]
        public string Search { get; set; }

        /// <summary>
        /// Should the items be in TRIM?
        /// </summary>
        [ApiMember(Name = "InTrim", DataType = "string", IsRequired = false, Verb = "GET,POST", ParameterType = "query")]
        public bool InTrim { get; set; }

        /// <summary>
        /// Mostly used for when something is moving a document.
        /// </summary>
        [ApiMember(Name = "RecordOnly", DataType = "string", IsRequired = false, Verb = "GET,POST", ParameterType = "query")]
        public bool RecordOnly { get; set; }

        /// <summary>
        /// True will cause us to not run MS graph API when doing a url lookup.
        /// </summary>
        [ApiMember(Name = "PlaceOnly", DataType = "boolean", IsRequired = false, Verb = "GET,POST", ParameterType = "query")]
        public bool PlaceOnly { get; set; }

        /// <summary>
        /// Make next request I retrieve this link.
        /// </summary>
        [ApiMember(Name = "NextLink", DataType = "string", IsRequired = false, Verb = "GET,POST", ParameterType = "query")]
        public string NextLink { get; set; }

    }

    /// <summary>
    /// Response for the DriveItems request. It carries the listed items, up to three CheckinPlace
    /// values and a paging link, along with the usual status.
    /// </summary>
    public class DriveItemsResponse : IHasResponseStatus
    {
        public DriveItemsResponse()
        {
            // Only UsersPlace, DriveItems and ResponseStatus are created here. FilesPlace,
            // DrivePlace and NextLink stay null unless a handler sets them, so clients must
            // null-check those three and no others.
            UsersPlace = new CheckinPlace();
            DriveItems = new DriveItem[0];
            ResponseStatus = new ResponseStatus();
        }

        public CheckinPlace UsersPlace { get; set; }

        public CheckinPlace FilesPlace { get; set; }

        public CheckinPlace DrivePlace { get; set; }

        public DriveItem[] DriveItems { get; set; }

        /// <summary>
        /// Same name and type as the NextLink property on the DriveItems request, so a returned
        /// value can be copied unchanged into the next DriveItems request; null means none was set.
        /// </summary>
        public string NextLink { get; set; }

        public ResponseStatus ResponseStatus { get; set; }
    }
    #endregion

    #region Send-A-File
    /// <summary>
    /// POST-only request to /SendFile. MakeNewRevision, ReadOnly and UnExpose are bool?, so a
    /// handler can tell an omitted flag (null) from an explicit false. Uri, by contrast, is a long
    /// that reads 0 when omitted.
    /// </summary>
    [Route("/SendFile", "POST")]
    [Api("None")]
    public class SendFile : ISDKObjectRequest, IReturn<SendFileResponse>
    {

        [ApiMember(Name = "Uri", DataType = "integer", IsRequired = false, Verb = "POST", ParameterType = "query")]
        public long Uri { get; set; }

        [ApiMember(Name = "DriveId", DataType = "string", IsRequired = false, Verb = "POST", ParameterType = "query")]
        public string DriveId { get; set; }

        [ApiMember(Name = "FolderId", DataType = "string", IsRequired = false, Verb = "POST", ParameterType = "query")]
        public string FolderId { get; set; }

        [ApiMember(Name = "MakeNewRevision", DataType = "boolean", IsRequired = false, Verb = "POST", ParameterType = "query")]
        public bool? MakeNewRevision { get; set; }

        [ApiMember(Name = "ReadOnly", DataType = "boolean", IsRequired = false, Verb = "POST", ParameterType = "query")]
        public bool? ReadOnly { get; set; }

        [ApiMember(Name = "Comments", DataType = "string", IsRequired = false, Verb = "POST", ParameterType = "query")]
        public string Comments { get; set; }

        /// <summary>
        /// SiteName and Comments are free strings with no default; an omitted value stays null.
        /// </summary>
        [ApiMember(Name = "SiteName", DataType = "string", IsRequired = false, Verb = "POST", ParameterType = "query")]
        public string SiteName { get; set; }

        [ApiMember(Name = "UnExpose", DataType = "boolean", IsRequired = false, Verb = "POST", ParameterType = "query")]
        public bool? UnExpose { get; set; }

    }

    /// <summary>
    /// Status-only response for POST /SendFile.
    /// </summary>
    public class SendFileResponse : IHasResponseStatus
    {
        public SendFileResponse()
        {
            ResponseStatus = new ResponseStatus();
        }

        public ResponseStatus ResponseStatus { get; set; }
    }
    #endregion

    #region MergeRecords
    /// <summary>
    /// POST-only request to /MergeRecords. ForUsers defaults to false, and TeamId and ChannelId to
    /// null, when omitted. DriveItems is an array of DriveItem objects and has no default, so it is
    /// null when absent.
    /// </summary>
    [Route("/MergeRecords", "POST")]
    [Api("None")]
    public class MergeRecords : ISDKObjectRequest, IReturn<MergeRecordsResponse>
    {

        [ApiMember(Name = "ForUsers", DataType = "boolean", IsRequired = false, Verb = "POST", ParameterType = "query")]
        public bool ForUsers { get; set; }

        [ApiMember(Name = "TeamId", DataType = "string", IsRequired = false, Verb = "POST", ParameterType = "query")]
        public string TeamId { get; set; }

        [ApiMember(Name = "ChannelId", DataType = "string", IsRequired = false, Verb = "POST", ParameterType = "query")]
        public string ChannelId { get; set; }

        [ApiMember(Name = "DriveItems", DataType = "string", IsRequired = false, Verb = "POST", ParameterType = "query")]
        public DriveItem[] DriveItems { get; set; }

    }

    /// <summary>
    /// Returns DriveItems alongside the usual ResponseStatus.
    /// </summary>
    public class MergeRecordsResponse : IHasResponseStatus
    {
        public MergeRecordsResponse()
        {
            // Starts empty, so a merge that returns no items still serializes an array rather than
            // null.
            DriveItems = new DriveItem[0];
            ResponseStatus = new ResponseStatus();
        }

        public DriveItem[] DriveItems { get; set; }

        public ResponseStatus ResponseStatus { get; set; }
    }

    #endregion

    #region Microsoft Graph API - Site

    /// <summary>
    /// Maps GET /Site. FilesPlace holds a CheckinPlace, the same type DriveUser and Drive use for
    /// their Files place, and it has no default, so it is null unless set.
    /// </summary>
    [Route("/Site", "GET")]
    [Api("None")]
    public class Site : ISDKObjectRequest, IReturn<SiteResponse>
    {
        /// <summary>
        /// The site Id.
        /// </summary>
        [ApiMember(Name = "Id", Description = "The site Id", Verb = "GET", ParameterType = "query", DataType = "string", IsRequired = false)]
        public string Id { get; set; }

        /// <summary>
        /// The sites display name.
        /// </summary>
        [ApiMember(Name = "DisplayName", Description = "The sites display name", Verb = "GET", ParameterType = "query", DataType = "string", IsRequired = false)]
        public string DisplayName { get; set; }

        /// <summary>
        /// The sites URL.
        /// </summary>
        [ApiMember(Name = "WebUrl", Description = "The sites URL", Verb = "GET", ParameterType = "query", DataType = "string", IsRequired = false)]
        public string WebUrl { get; set; }

        /// <summary>
        /// The path to the site.
        /// </summary>
        [ApiMember(Name = "Path", Description = "The path to the site", Verb = "GET", ParameterType = "query", DataType = "string", IsRequired = false)]
        public string Path { get; set; }

        /// <summary>
        /// The drive item type
        /// </summary>
        [ApiMember(Name = "DriveItemType", Description = "The drive item type", Verb = "GET", ParameterType = "query", DataType = "string", IsRequired = false)]
        public new DriveItemType DriveItemType { get; set; }

        /// <summary>
        /// The place for where the Team Files folder resides.
        /// </summary>
        [ApiMember(Name = "FilesPlace", DataType = "string", IsRequired = false, Verb = "GET", ParameterType = "query")]
        public CheckinPlace FilesPlace { get; set; }
    }

    /// <summary>
    /// Status-only response for GET /Site.
    /// </summary>
    public class SiteResponse : IHasResponseStatus
    {
        public SiteResponse()
        {
            ResponseStatus = new ResponseStatus();
        }

        public ResponseStatus ResponseStatus { get; set; }
    }

    #endregion

    #region Drive

    /// <summary>
    /// Maps GET /Drive and derives from BaseDriveItem, redeclaring DriveItemType with new as
    /// DriveUser and ChatMessage do. DriveType is a separate string property, not a DriveItemType,
    /// so the two hold independent values.
    /// </summary>
    [Route("/Drive", "GET")]
    [Api("None")]
    public class Drive : BaseDriveItem, IReturn<DriveResponse>
    {
        /// <summary>
        /// The site Id.
        /// </summary>
        [ApiMember(Name = "Id", Description = "The site Id", Verb = "GET", ParameterType = "query", DataType = "string", IsRequired = false)]
        public string Id { get; set; }

        /// <summary>
        /// The sites display name.
        /// </summary>
        [ApiMember(Name = "Name", Description = "The sites display name", Verb = "GET", ParameterType = "query", DataType = "string", IsRequired = false)]
        public string Name { get; set; }

        /// <summary>
        /// The drive item type
        /// </summary>
        [ApiMember(Name = "DriveItemType", Description = "The drive item type", Verb = "GET", ParameterType = "query", DataType = "string", IsRequired = false)]
        public new DriveItemType DriveItemType { get; set; }

        /// <summary>
        /// The sites display name.
        /// </summary>
        [ApiMember(Name = "DriveType", Description = "The sites display name", Verb = "GET", ParameterType = "query", DataType = "string", IsRequired = false)]
        public string DriveType { get; set; }

        /// <summary>
        /// The place for where the Team Files folder resides.
        /// </summary>
        [ApiMember(Name = "FilesPlace", DataType = "string", IsRequired = false, Verb = "GET", ParameterType = "query")]
        public CheckinPlace FilesPlace { get; set; }

        [ApiMember(Name = "WebUrl", DataType = "string", IsRequired = false, Verb = "GET", ParameterType = "query")]
        public string WebUrl { get; set; }
    }

    /// <summary>
    /// Status-only response for GET /Drive, created with its ResponseStatus in place.
    /// </summary>
    public class DriveResponse : IHasResponseStatus
    {
        public DriveResponse()
        {
            ResponseStatus = new ResponseStatus();
        }

        public ResponseStatus ResponseStatus { get; set; }
    }

    #endregion
}
