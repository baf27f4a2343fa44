using System;
using System.Linq;
using ServiceStack;
using IXVEVO.GARROLOR.ServiceModel;

namespace IXVEVO.GARROLOR.ServiceModel
{
	/// <summary>
	/// All three query members are optional. NextLink carries the paging cursor returned by the
	/// previous SitesResponse.
	/// </summary>
	[Route("/Sites","GET")]
	[Api(Description="None")]
	public class Sites : ISDKObjectRequest, IReturn<SitesResponse>
	{
				/// <summary>
		/// Specify a string, e.g. domain name, to search for a particular drive site
		/// </summary>
		/// <remarks>
		/// Specify a string, e.g. domain name, to search for a particular drive site
		/// </remarks>
		[ApiMember(Name="Search", Description="Specify a string, e.g. domain name, to search for a particular drive site", ParameterType="query", DataType="string", IsRequired=false, Verb="GET")]
		public string Search { get; set; }

		/// <summary>
		/// Specify the id of drive
		/// </summary>
		/// <remarks>
		/// Specify the id of drive
		/// </remarks>
		[ApiMember(Name="ParentId", Description="Specify the id of drive", ParameterType="query", DataType="string", IsRequired=false, Verb="GET")]
		public string ParentId { get; set; }

		/// <summary>
		/// Paging support
		/// </summary>
		/// <remarks>
		/// Paging support
		/// </remarks>
		[ApiMember(Name="NextLink", Description="Paging support", ParameterType="query", DataType="string", IsRequired=false, Verb="GET")]
		public string NextLink { get; set; }
	}

	public class SitesResponse : IHasResponseStatus
	{
		public SitesResponse()
		{
			// Starts with empty arrays, never null, so a response with no results still serialises
			// an empty list. An error status is then reported only in ResponseStatus.
			SiteItems = new Site[0];
			ResponseStatus = new ResponseStatus();
		}

				public Site[] SiteItems { get; set; }
				/// <summary>
				/// Stays null when there is no further page, because the constructor never sets it.
				/// </summary>
				public string NextLink { get; set; }
		public ResponseStatus ResponseStatus { get; set; }
	}

	/// <summary>
	/// Leaving ParentSiteId empty is still accepted by the contract, since IsRequired is false.
	/// </summary>
	[Route("/Drives","GET")]
	[Api(Description="None")]
	public class Drives : ISDKObjectRequest, IReturn<DrivesResponse>
	{
				/// <summary>
		/// The id of the site to get drives for
		/// </summary>
		/// <remarks>
		/// The id of the site to get drives for
		/// </remarks>
		[ApiMember(Name="ParentSiteId", Description="The id of the site to get drives for", ParameterType="query", DataType="string", IsRequired=false, Verb="GET")]
		public string ParentSiteId { get; set; }

		/// <summary>
		/// Paging
		/// </summary>
		/// <remarks>
		/// Paging
		/// </remarks>
		[ApiMember(Name="NextLink", Description="Paging", ParameterType="query", DataType="string", IsRequired=false, Verb="GET")]
		public string NextLink { get; set; }
	}

	public class DrivesResponse : IHasResponseStatus
	{
		public DrivesResponse()
		{
			// The explicit this refers to the property, because the property and the enclosing
			// request class are both named Drives.
			this.Drives = new Drive[0];
			ResponseStatus = new ResponseStatus();
		}

		public Drive[] Drives { get; set; }
		public string NextLink { get; set; }
		public ResponseStatus ResponseStatus { get; set; }
	}

	/// <summary>
	/// The route is ChannelFiles although the class is named Channel, so clients must call the
	/// route path, not the class name. The docs say TeamId and ChannelId are required, but
	/// IsRequired is false, so that rule is not enforced by the contract.
	/// </summary>
	[Route("/ChannelFiles","GET")]
	[Api(Description="None")]
	public class Channel : ISDKObjectRequest, IReturn<ChannelResponse>
	{
				/// <summary>
		/// The SharePoint teamId, from the URL for a team which owns the channel (required)
		/// </summary>
		/// <remarks>
		/// The SharePoint teamId, from the URL for a team which owns the channel (required)
		/// </remarks>
		[ApiMember(Name="TeamId", Description="The SharePoint teamId, from the URL for a team which owns the channel (required)", ParameterType="query", DataType="string", IsRequired=false, Verb="GET")]
		public string TeamId { get; set; }

		/// <summary>
		/// The SharePoint channelId, from the URL for the individual channel (required)
		/// </summary>
		/// <remarks>
		/// The SharePoint channelId, from the URL for the individual channel (required)
		/// </remarks>
		[ApiMember(Name="ChannelId", Description="The SharePoint channelId, from the URL for the individual channel (required)", ParameterType="query", DataType="string", IsRequired=false, Verb="GET")]
		public string ChannelId { get; set; }

		/// <summary>
		/// The SharePoint folderId from the URL for the particular sub-folder in the SharePoint channel, use the full URL when doing a &quot;ChannelFiles?NextLink=&quot; call
		/// </summary>
		/// <remarks>
		/// The SharePoint folderId from the URL for the particular sub-folder in the SharePoint channel, use the full URL when doing a &quot;ChannelFiles?NextLink=&quot; call
		/// </remarks>
		[ApiMember(Name="FolderId", Description="The SharePoint folderId from the URL for the particular sub-folder in the SharePoint channel, use the full URL when doing a \"ChannelFiles?NextLink=\" call", ParameterType="query", DataType="string", IsRequired=false, Verb="GET")]
		public string FolderId { get; set; }

		/// <summary>
		/// The full URL to get the next set of data when paging through a large set of results, can be used on its own if all other parameters are the same as the initial call without NextLink
		/// </summary>
		/// <remarks>
		/// The full URL to get the next set of data when paging through a large set of results, can be used on its own if all other parameters are the same as the initial call without NextLink
		/// </remarks>
		[ApiMember(Name="NextLink", Description="The full URL to get the next set of data when paging through a large set of results, can be used on its own if all other parameters are the same as the initial call without NextLink", ParameterType="query", DataType="string", IsRequired=false, Verb="GET")]
		public string NextLink { get; set; }

		/// <summary>
		/// A sub-string to search and return matching results by including as part of item name
		/// </summary>
		/// <remarks>
		/// A sub-string to search and return matching results by including as part of item name
		/// </remarks>
		[ApiMember(Name="Search", Description="A sub-string to search and return matching results by including as part of item name", ParameterType="query", DataType="string", IsRequired=false, Verb="GET")]
		public string Search { get; set; }

		/// <summary>
		/// Return only the primary channel Place block, no file data
		/// </summary>
		/// <remarks>
		/// Return only the primary channel Place block, no file data
		/// </remarks>
		[ApiMember(Name="PlaceOnly", Description="Return only the primary channel Place block, no file data", ParameterType="query", DataType="boolean", IsRequired=false, Verb="GET")]
		public bool PlaceOnly { get; set; }

		/// <summary>
		/// Paging - pass in the number of items to skip to move to the next set of items
		/// </summary>
		/// <remarks>
		/// Paging - pass in the number of items to skip to move to the next set of items
		/// </remarks>
		[ApiMember(Name="Skip", Description="Paging - pass in the number of items to skip to move to the next set of items", ParameterType="query", DataType="integer", IsRequired=false, Verb="GET")]
		public long Skip { get; set; }
	}

	public class ChannelResponse : IHasResponseStatus
	{
		public ChannelResponse()
		{
			ChannelItems = new DriveItem[0];
			ResponseStatus = new ResponseStatus();
		}

		/// <summary>
		/// Stays empty rather than null when PlaceOnly is requested, because the constructor sets
		/// an empty array.
		/// </summary>
		public DriveItem[] ChannelItems { get; set; }
		/// <summary>
		/// Not set by the constructor, so it stays null unless the handler fills it.
		/// </summary>
		public CheckinPlace CheckinPlace { get; set; }
		public string NextLink { get; set; }
		public ResponseStatus ResponseStatus { get; set; }
	}

	/// <summary>
	/// Accepts both GET and POST with the same query parameters.
	/// </summary>
	[Route("/DriveUsers","GET,POST")]
	[Api(Description="None")]
	public class DriveUsers : ISDKObjectRequest, IReturn<DriveUsersResponse>
	{
				/// <summary>
		/// The full URL to get the next set of data when paging through a large set of results, can be used on its own if no other parameters required
		/// </summary>
		/// <remarks>
		/// The full URL to get the next set of data when paging through a large set of results, can be used on its own if no other parameters required
		/// </remarks>
		[ApiMember(Name="NextLink", Description="The full URL to get the next set of data when paging through a large set of results, can be used on its own if no other parameters required", ParameterType="query", DataType="string", IsRequired=false, Verb="GET,POST")]
		public string NextLink { get; set; }

		/// <summary>
		/// A sub-string to search and return matching results by display name or email address (Note TotalAvailable will still return the entire group count, but the actual returned count may be smaller)
		/// </summary>
		/// <remarks>
		/// A sub-string to search and return matching results by display name or email address (Note TotalAvailable will still return the entire group count, but the actual returned count may be smaller)
		/// </remarks>
		[ApiMember(Name="Search", Description="A sub-string to search and return matching results by display name or email address (Note TotalAvailable will still return the entire group count, but the actual returned count may be smaller)", ParameterType="query", DataType="string", IsRequired=false, Verb="GET,POST")]
		public string Search { get; set; }

		/// <summary>
		/// String containing the SharePoint channel id (after /channel) and SharePoint team id (after /team/) separated by a comma
		/// </summary>
		/// <remarks>
		/// String containing the SharePoint channel id (after /channel) and SharePoint team id (after /team/) separated by a comma
		/// </remarks>
		[ApiMember(Name="ForChat", Description="String containing the SharePoint channel id (after /channel) and SharePoint team id (after /team/) separated by a comma", ParameterType="query", DataType="string", IsRequired=false, Verb="GET,POST")]
		public string ForChat { get; set; }

		/// <summary>
		/// Paging - pass in the number of items to skip to move to the next set of items
		/// </summary>
		/// <remarks>
		/// Paging - pass in the number of items to skip to move to the next set of items
		/// </remarks>
		[ApiMember(Name="Skip", Description="Paging - pass in the number of items to skip to move to the next set of items", ParameterType="query", DataType="integer", IsRequired=false, Verb="GET,POST")]
		public long Skip { get; set; }
	}

	public class DriveUsersResponse : IHasResponseStatus
	{
		public DriveUsersResponse()
		{
			Users = new DriveUser[0];
			ResponseStatus = new ResponseStatus();
		}

		/// <summary>
		/// With Search, fewer users may come back than the full group count, so callers should not
		/// expect every page to be full.
		/// </summary>
		public DriveUser[] Users { get; set; }
		public string NextLink { get; set; }
		public ResponseStatus ResponseStatus { get; set; }
	}

	/// <summary>
	/// Per the docs, a ForChat channel id of all zeros selects the calling user's personal messages
	/// rather than a channel.
	/// </summary>
	[Route("/ChatMessages","GET,POST")]
	[Api(Description="None")]
	public class ChatMessages : ISDKObjectRequest, IReturn<ChatMessagesResponse>
	{
				/// <summary>
		/// String containing the SharePoint channel id (after /channel) and SharePoint team id (after /team/) separated by a comma, channel id of all 0s means this users personal messages
		/// </summary>
		/// <remarks>
		/// String containing the SharePoint channel id (after /channel) and SharePoint team id (after /team/) separated by a comma, channel id of all 0s means this users personal messages
		/// </remarks>
		[ApiMember(Name="ForChat", Description="String containing the SharePoint channel id (after /channel) and SharePoint team id (after /team/) separated by a comma, channel id of all 0s means this users personal messages", ParameterType="query", DataType="string", IsRequired=false, Verb="GET,POST")]
		public string ForChat { get; set; }

		/// <summary>
		/// Include the complete stack (all replies) for the top level message ids included a comma separated list
		/// </summary>
		/// <remarks>
		/// Include the complete stack (all replies) for the top level message ids included a comma separated list
		/// </remarks>
		[ApiMember(Name="MessageIds", Description="Include the complete stack (all replies) for the top level message ids included a comma separated list", ParameterType="query", DataType="string", IsRequired=false, Verb="GET,POST")]
		public string MessageIds { get; set; }

		/// <summary>
		/// Include info on chat attachments, takes around a second per message requested
		/// </summary>
		/// <remarks>
		/// Include info on chat attachments, takes around a second per message requested
		/// </remarks>
		[ApiMember(Name="IncludeAttachments", Description="Include info on chat attachments, takes around a second per message requested", ParameterType="query", DataType="boolean", IsRequired=false, Verb="GET,POST")]
		public bool IncludeAttachments { get; set; }

		/// <summary>
		/// The full URL to get the next set of data when paging through a large set of results, can be used on its own if all other parameters are the same as the initial call without NextLink
		/// </summary>
		/// <remarks>
		/// The full URL to get the next set of data when paging through a large set of results, can be used on its own if all other parameters are the same as the initial call without NextLink
		/// </remarks>
		[ApiMember(Name="NextLink", Description="The full URL to get the next set of data when paging through a large set of results, can be used on its own if all other parameters are the same as the initial call without NextLink", ParameterType="query", DataType="string", IsRequired=false, Verb="GET,POST")]
		public string NextLink { get; set; }
	}

	public class ChatMessagesResponse : IHasResponseStatus
	{
		public ChatMessagesResponse()
		{
			// Messages and Chats both start empty, so either one may be absent in a reply without
			// the client seeing null.
			Messages = new ChatMessage[0];
			Chats = new Chat[0];
			ResponseStatus = new ResponseStatus();
		}

		public ChatMessage[] Messages { get; set; }
		public Chat[] Chats { get; set; }
		public string NextLink { get; set; }
		/// <summary>
		/// Left null by the constructor, and filled only when the service sets it.
		/// </summary>
		public string Topic { get; set; }
		public ResponseStatus ResponseStatus { get; set; }
	}

	/// <summary>
	/// Unlike ChannelFiles, ChannelId and TeamId here are marked IsRequired=true.
	/// </summary>
	[Route("/ChannelPosts","GET,POST")]
	[Api(Description="None")]
	public class ChannelPosts : ISDKObjectRequest, IReturn<ChannelPostsResponse>
	{
		/// <summary>
		/// String containing the SharePoint channel id (after /channel)
		/// </summary>
		/// <remarks>
		/// String containing the SharePoint channel id (after /channel)
		/// </remarks>
		[ApiMember(Name="ChannelId", Description="String containing the SharePoint channel id (after /channel)", ParameterType="query", DataType="string", IsRequired=true, Verb="GET,POST")]
		public string ChannelId { get; set; }

		/// <summary>
		/// String containing the SharePoint team id (after /team/)
		/// </summary>
		/// <remarks>
		/// String containing the SharePoint team id (after /team/)
		/// </remarks>
		[ApiMember(Name="TeamId", Description="String containing the SharePoint team id (after /team/)", ParameterType="query", DataType="string", IsRequired=true, Verb="GET,POST")]
		public string TeamId { get; set; }

		/// <summary>
		/// String containing the SharePoint message id for a particular message in the channel
		/// </summary>
		/// <remarks>
		/// String containing the SharePoint message id for a particular message in the channel
		/// </remarks>
		[ApiMember(Name="MessageId", Description="String containing the SharePoint message id for a particular message in the channel", ParameterType="query", DataType="string", IsRequired=false, Verb="GET,POST")]
		public string MessageId { get; set; }

		/// <summary>
		/// Include info on post attachments, takes around a second per post requested
		/// </summary>
		/// <remarks>
		/// Include info on post attachments, takes around a second per post requested
		/// </remarks>
		[ApiMember(Name="IncludeAttachments", Description="Include info on post attachments, takes around a second per post requested", ParameterType="query", DataType="boolean", IsRequired=false, Verb="GET,POST")]
		public bool IncludeAttachments { get; set; }

		/// <summary>
		/// Return only the actual posts to this channel, no metadata
		/// </summary>
		/// <remarks>
		/// Return only the actual posts to this channel, no metadata
		/// </remarks>
		[ApiMember(Name="PostsOnly", Description="Return only the actual posts to this channel, no metadata", ParameterType="query", DataType="boolean", IsRequired=false, Verb="GET,POST")]
		public bool PostsOnly { get; set; }

		/// <summary>
		/// Return only the primary channel place block, no post data
		/// </summary>
		/// <remarks>
		/// Return only the primary channel place block, no post data
		/// </remarks>
		[ApiMember(Name="PlaceOnly", Description="Return only the primary channel place block, no post data", ParameterType="query", DataType="boolean", IsRequired=false, Verb="GET,POST")]
		public bool PlaceOnly { get; set; }

		/// <summary>
		/// Paging support
		/// </summary>
		/// <remarks>
		/// Paging support
		/// </remarks>
		[ApiMember(Name="NextLink", Description="Paging support", ParameterType="query", DataType="string", IsRequired=false, Verb="GET,POST")]
		public string NextLink { get; set; }
	}

	/// <summary>
	/// The docs say each flag returns only part of the data; when PlaceOnly is set, Posts stays
	/// empty rather than null.
	/// </summary>
	public class ChannelPostsResponse : IHasResponseStatus
	{
		public ChannelPostsResponse()
		{
			Posts = new ChatMessage[0];
			ResponseStatus = new ResponseStatus();
		}

				public ChatMessage[] Posts { get; set; }
				public string NextLink { get; set; }
				public string ChannelName { get; set; }
				/// <summary>
				/// Can be null, because the constructor initialises only Posts and ResponseStatus.
				/// </summary>
				public CheckinPlace CheckinPlace { get; set; }
		public ResponseStatus ResponseStatus { get; set; }
	}

}
