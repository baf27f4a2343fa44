/*
 * Defines the body of a POST to /UserOptions/Startup, answered with a UserOptionsResponse. It
 * carries twenty-four boolean flags and one DesktopStartStates setting. Every setting is a private
 * field behind a property. Reads go through setPropertyValue with the PropertyIds member named
 * after the wire key, and the result is stored back in the field before it is returned. Writes
 * store the value unchanged. Because of DataContract, only members marked DataMember are
 * serialized, under their prefixed names, and ApiMember lists each one as optional.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using IXVEVO.GARROLOR.ServiceModel;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
	/// <summary>
	/// Update UserOptions: StartupUserOptions
	/// </summary>
	[DataContract]
	[Route("/UserOptions/Startup", "POST")]
	[ApiAttribute("Update Startup", BodyParameter=0)]
	public class StartupUserOptions : IUserOptions, IReturn<UserOptionsResponse>
	{
		/// <summary>
		/// Properties are declared in alphabetical order of their wire names, from ActivityDue to
		/// WorkTray. The field keeps its default value until a client assigns it or the getter
		/// replaces it.
		/// </summary>
		TrimProperty<bool> _activityDue;
		/// <summary>
		/// DataMember and ApiMember carry the same name as the PropertyIds member used below. A new
		/// setting must add all three, spelled identically, to keep that pairing.
		/// </summary>
		[DataMember(Name = "StartupUserOptionsActivityDue")]
		[ApiMember(Name="StartupUserOptionsActivityDue", DataType="boolean", IsRequired=false)]
		public TrimProperty<bool> ActivityDue 
		{ 
			get
			{
				// The type argument TrimProperty<bool> matches the field type, so the result can
				// be assigned straight back. A read may therefore replace the field with whatever
				// setPropertyValue returns for it and PropertyIds.StartupUserOptionsActivityDue,
				// and every later read starts from that stored value.
				_activityDue = this.setPropertyValue<TrimProperty<bool>>(_activityDue, PropertyIds.StartupUserOptionsActivityDue);
				return _activityDue;
			} 
			// The setter does not call setPropertyValue. A value assigned here, whether by a
			// deserializer or by code, passes through it only when the getter next runs.
			set { 
			   _activityDue = value;
			}
		}
		/// <summary>
		/// Each of the following boolean settings repeats the same field, attribute and getter
		/// pattern with its own id. No flag's getter or setter reads another field.
		/// </summary>
		TrimProperty<bool> _checkinStyles;
		[DataMember(Name = "StartupUserOptionsCheckinStyles")]
		[ApiMember(Name="StartupUserOptionsCheckinStyles", DataType="boolean", IsRequired=false)]
		public TrimProperty<bool> CheckinStyles 
		{ 
			get
			{
				_checkinStyles = this.setPropertyValue<TrimProperty<bool>>(_checkinStyles, PropertyIds.StartupUserOptionsCheckinStyles);
				return _checkinStyles;
			} 
			set { 
			   _checkinStyles = value;
			}
		}
		TrimProperty<bool> _classificationBrowser;
		[DataMember(Name = "StartupUserOptionsClassificationBrowser")]
		[ApiMember(Name="StartupUserOptionsClassificationBrowser", DataType="boolean", IsRequired=false)]
		public TrimProperty<bool> ClassificationBrowser 
		{ 
			get
			{
				_classificationBrowser = this.setPropertyValue<TrimProperty<bool>>(_classificationBrowser, PropertyIds.StartupUserOptionsClassificationBrowser);
				return _classificationBrowser;
			} 
			set { 
			   _classificationBrowser = value;
			}
		}
		TrimProperty<bool> _clientMatterHierarchy;
		[DataMember(Name = "StartupUserOptionsClientMatterHierarchy")]
		[ApiMember(Name="StartupUserOptionsClientMatterHierarchy", DataType="boolean", IsRequired=false)]
		public TrimProperty<bool> ClientMatterHierarchy 
		{ 
			get
			{
				_clientMatterHierarchy = this.setPropertyValue<TrimProperty<bool>>(_clientMatterHierarchy, PropertyIds.StartupUserOptionsClientMatterHierarchy);
				return _clientMatterHierarchy;
			} 
			set { 
			   _clientMatterHierarchy = value;
			}
		}
		TrimProperty<bool> _dashboard;
		[DataMember(Name = "StartupUserOptionsDashboard")]
		[ApiMember(Name="StartupUserOptionsDashboard", DataType="boolean", IsRequired=false)]
		public TrimProperty<bool> Dashboard 
		{ 
			get
			{
				_dashboard = this.setPropertyValue<TrimProperty<bool>>(_dashboard, PropertyIds.StartupUserOptionsDashboard);
				return _dashboard;
			} 
			set { 
			   _dashboard = value;
			}
		}
		TrimProperty<bool> _documentsCheckedOut;
		[DataMember(Name = "StartupUserOptionsDocumentsCheckedOut")]
		[ApiMember(Name="StartupUserOptionsDocumentsCheckedOut", DataType="boolean", IsRequired=false)]
		public TrimProperty<bool> DocumentsCheckedOut 
		{ 
			get
			{
				_documentsCheckedOut = this.setPropertyValue<TrimProperty<bool>>(_documentsCheckedOut, PropertyIds.StartupUserOptionsDocumentsCheckedOut);
				return _documentsCheckedOut;
			} 
			set { 
			   _documentsCheckedOut = value;
			}
		}
		/// <summary>
		/// DueTray and InDueTray are separate flags with separate ids and wire keys. The class
		/// keeps no link between them, so a client may send either, both or neither.
		/// </summary>
		TrimProperty<bool> _dueTray;
		[DataMember(Name = "StartupUserOptionsDueTray")]
		[ApiMember(Name="StartupUserOptionsDueTray", DataType="boolean", IsRequired=false)]
		public TrimProperty<bool> DueTray 
		{ 
			get
			{
				_dueTray = this.setPropertyValue<TrimProperty<bool>>(_dueTray, PropertyIds.StartupUserOptionsDueTray);
				return _dueTray;
			} 
			set { 
			   _dueTray = value;
			}
		}
		TrimProperty<bool> _explorer;
		[DataMember(Name = "StartupUserOptionsExplorer")]
		[ApiMember(Name="StartupUserOptionsExplorer", DataType="boolean", IsRequired=false)]
		public TrimProperty<bool> Explorer 
		{ 
			get
			{
				_explorer = this.setPropertyValue<TrimProperty<bool>>(_explorer, PropertyIds.StartupUserOptionsExplorer);
				return _explorer;
			} 
			set { 
			   _explorer = value;
			}
		}
		/// <summary>
		/// FavoriteClassifications, FavoriteLocations, FavoriteRecords, FavoriteSearches and
		/// FavoriteWorkflows are five independent flags. None is derived from or checked against
		/// another.
		/// </summary>
		TrimProperty<bool> _favoriteClassifications;
		[DataMember(Name = "StartupUserOptionsFavoriteClassifications")]
		[ApiMember(Name="StartupUserOptionsFavoriteClassifications", DataType="boolean", IsRequired=false)]
		public TrimProperty<bool> FavoriteClassifications 
		{ 
			get
			{
				_favoriteClassifications = this.setPropertyValue<TrimProperty<bool>>(_favoriteClassifications, PropertyIds.StartupUserOptionsFavoriteClassifications);
				return _favoriteClassifications;
			} 
			set { 
			   _favoriteClassifications = value;
			}
		}
		TrimProperty<bool> _favoriteLocations;
		[DataMember(Name = "StartupUserOptionsFavoriteLocations")]
		[ApiMember(Name="StartupUserOptionsFavoriteLocations", DataType="boolean", IsRequired=false)]
		public TrimProperty<bool> FavoriteLocations 
		{ 
			get
			{
				_favoriteLocations = this.setPropertyValue<TrimProperty<bool>>(_favoriteLocations, PropertyIds.StartupUserOptionsFavoriteLocations);
				return _favoriteLocations;
			} 
			set { 
			   _favoriteLocations = value;
			}
		}
		TrimProperty<bool> _favoriteRecords;
		[DataMember(Name = "StartupUserOptionsFavoriteRecords")]
		[ApiMember(Name="StartupUserOptionsFavoriteRecords", DataType="boolean", IsRequired=false)]
		public TrimProperty<bool> FavoriteRecords 
		{ 
			get
			{
				_favoriteRecords = this.setPropertyValue<TrimProperty<bool>>(_favoriteRecords, PropertyIds.StartupUserOptionsFavoriteRecords);
				return _favoriteRecords;
			} 
			set { 
			   _favoriteRecords = value;
			}
		}
		TrimProperty<bool> _favoriteSearches;
		[DataMember(Name = "StartupUserOptionsFavoriteSearches")]
		[ApiMember(Name="StartupUserOptionsFavoriteSearches", DataType="boolean", IsRequired=false)]
		public TrimProperty<bool> FavoriteSearches 
		{ 
			get
			{
				_favoriteSearches = this.setPropertyValue<TrimProperty<bool>>(_favoriteSearches, PropertyIds.StartupUserOptionsFavoriteSearches);
				return _favoriteSearches;
			} 
			set { 
			   _favoriteSearches = value;
			}
		}
		TrimProperty<bool> _favoriteWorkflows;
		[DataMember(Name = "StartupUserOptionsFavoriteWorkflows")]
		[ApiMember(Name="StartupUserOptionsFavoriteWorkflows", DataType="boolean", IsRequired=false)]
		public TrimProperty<bool> FavoriteWorkflows 
		{ 
			get
			{
				_favoriteWorkflows = this.setPropertyValue<TrimProperty<bool>>(_favoriteWorkflows, PropertyIds.StartupUserOptionsFavoriteWorkflows);
				return _favoriteWorkflows;
			} 
			set { 
			   _favoriteWorkflows = value;
			}
		}
		TrimProperty<bool> _find;
		[DataMember(Name = "StartupUserOptionsFind")]
		[ApiMember(Name="StartupUserOptionsFind", DataType="boolean", IsRequired=false)]
		public TrimProperty<bool> Find 
		{ 
			get
			{
				_find = this.setPropertyValue<TrimProperty<bool>>(_find, PropertyIds.StartupUserOptionsFind);
				return _find;
			} 
			set { 
			   _find = value;
			}
		}
		TrimProperty<bool> _inDueTray;
		[DataMember(Name = "StartupUserOptionsInDueTray")]
		[ApiMember(Name="StartupUserOptionsInDueTray", DataType="boolean", IsRequired=false)]
		public TrimProperty<bool> InDueTray 
		{ 
			get
			{
				_inDueTray = this.setPropertyValue<TrimProperty<bool>>(_inDueTray, PropertyIds.StartupUserOptionsInDueTray);
				return _inDueTray;
			} 
			set { 
			   _inDueTray = value;
			}
		}
		/// <summary>
		/// InTray and WorkTray are also independent of the DueTray flags. Each is stored only in
		/// its own field.
		/// </summary>
		TrimProperty<bool> _inTray;
		[DataMember(Name = "StartupUserOptionsInTray")]
		[ApiMember(Name="StartupUserOptionsInTray", DataType="boolean", IsRequired=false)]
		public TrimProperty<bool> InTray 
		{ 
			get
			{
				_inTray = this.setPropertyValue<TrimProperty<bool>>(_inTray, PropertyIds.StartupUserOptionsInTray);
				return _inTray;
			} 
			set { 
			   _inTray = value;
			}
		}
		TrimProperty<bool> _newItem;
		[DataMember(Name = "StartupUserOptionsNewItem")]
		[ApiMember(Name="StartupUserOptionsNewItem", DataType="boolean", IsRequired=false)]
		public TrimProperty<bool> NewItem 
		{ 
			get
			{
				_newItem = this.setPropertyValue<TrimProperty<bool>>(_newItem, PropertyIds.StartupUserOptionsNewItem);
				return _newItem;
			} 
			set { 
			   _newItem = value;
			}
		}
		TrimProperty<bool> _offlineRecords;
		[DataMember(Name = "StartupUserOptionsOfflineRecords")]
		[ApiMember(Name="StartupUserOptionsOfflineRecords", DataType="boolean", IsRequired=false)]
		public TrimProperty<bool> OfflineRecords 
		{ 
			get
			{
				_offlineRecords = this.setPropertyValue<TrimProperty<bool>>(_offlineRecords, PropertyIds.StartupUserOptionsOfflineRecords);
				return _offlineRecords;
			} 
			set { 
			   _offlineRecords = value;
			}
		}
		/// <summary>
		/// RecentContainers and RecentDocuments are two distinct flags with distinct ids. Changing
		/// one in a request leaves the other at whatever the request sets.
		/// </summary>
		TrimProperty<bool> _recentContainers;
		[DataMember(Name = "StartupUserOptionsRecentContainers")]
		[ApiMember(Name="StartupUserOptionsRecentContainers", DataType="boolean", IsRequired=false)]
		public TrimProperty<bool> RecentContainers 
		{ 
			get
			{
				_recentContainers = this.setPropertyValue<TrimProperty<bool>>(_recentContainers, PropertyIds.StartupUserOptionsRecentContainers);
				return _recentContainers;
			} 
			set { 
			   _recentContainers = value;
			}
		}
		TrimProperty<bool> _recentDocuments;
		[DataMember(Name = "StartupUserOptionsRecentDocuments")]
		[ApiMember(Name="StartupUserOptionsRecentDocuments", DataType="boolean", IsRequired=false)]
		public TrimProperty<bool> RecentDocuments 
		{ 
			get
			{
				_recentDocuments = this.setPropertyValue<TrimProperty<bool>>(_recentDocuments, PropertyIds.StartupUserOptionsRecentDocuments);
				return _recentDocuments;
			} 
			set { 
			   _recentDocuments = value;
			}
		}
		TrimProperty<bool> _requests;
		[DataMember(Name = "StartupUserOptionsRequests")]
		[ApiMember(Name="StartupUserOptionsRequests", DataType="boolean", IsRequired=false)]
		public TrimProperty<bool> Requests 
		{ 
			get
			{
				_requests = this.setPropertyValue<TrimProperty<bool>>(_requests, PropertyIds.StartupUserOptionsRequests);
				return _requests;
			} 
			set { 
			   _requests = value;
			}
		}
		/// <summary>
		/// The only setting here that is not a boolean. The field is a TrimProperty over the
		/// DesktopStartStates enum, so it can only hold a value of that enum.
		/// </summary>
		TrimProperty<DesktopStartStates> _startPointForDesktop;
		/// <summary>
		/// ApiMember documents the value as a string, and ApiAllowableValues lists the members of
		/// DesktopStartStates as the accepted values. If that enum changes, the documented list
		/// changes with it.
		/// </summary>
		[DataMember(Name = "StartupUserOptionsStartPointForDesktop")]
		[ApiMember(Name="StartupUserOptionsStartPointForDesktop", DataType="string", IsRequired=false)]
		[ApiAllowableValues("StartupUserOptionsStartPointForDesktop", typeof(DesktopStartStates) )]
		public TrimProperty<DesktopStartStates> StartPointForDesktop 
		{ 
			get
			{
				// Uses the same write-back pattern as the flags, with
				// TrimProperty<DesktopStartStates> as the type argument so the result fits the
				// field.
				_startPointForDesktop = this.setPropertyValue<TrimProperty<DesktopStartStates>>(_startPointForDesktop, PropertyIds.StartupUserOptionsStartPointForDesktop);
				return _startPointForDesktop;
			} 
			set { 
			   _startPointForDesktop = value;
			}
		}
		/// <summary>
		/// The flags that follow the enum keep the alphabetical order, so new entries go by wire
		/// name, not by type.
		/// </summary>
		TrimProperty<bool> _todoItems;
		[DataMember(Name = "StartupUserOptionsTodoItems")]
		[ApiMember(Name="StartupUserOptionsTodoItems", DataType="boolean", IsRequired=false)]
		public TrimProperty<bool> TodoItems 
		{ 
			get
			{
				_todoItems = this.setPropertyValue<TrimProperty<bool>>(_todoItems, PropertyIds.StartupUserOptionsTodoItems);
				return _todoItems;
			} 
			set { 
			   _todoItems = value;
			}
		}
		TrimProperty<bool> _userLabels;
		[DataMember(Name = "StartupUserOptionsUserLabels")]
		[ApiMember(Name="StartupUserOptionsUserLabels", DataType="boolean", IsRequired=false)]
		public TrimProperty<bool> UserLabels 
		{ 
			get
			{
				_userLabels = this.setPropertyValue<TrimProperty<bool>>(_userLabels, PropertyIds.StartupUserOptionsUserLabels);
				return _userLabels;
			} 
			set { 
			   _userLabels = value;
			}
		}
		/// <summary>
		/// The last flag. An empty request body leaves this field, like every other one, at its
		/// default until its getter runs.
		/// </summary>
		TrimProperty<bool> _workTray;
		[DataMember(Name = "StartupUserOptionsWorkTray")]
		[ApiMember(Name="StartupUserOptionsWorkTray", DataType="boolean", IsRequired=false)]
		public TrimProperty<bool> WorkTray 
		{ 
			get
			{
				// As with every other getter, this read stores the result of setPropertyValue back
				// in the field before returning it.
				_workTray = this.setPropertyValue<TrimProperty<bool>>(_workTray, PropertyIds.StartupUserOptionsWorkTray);
				return _workTray;
			} 
			set { 
			   _workTray = value;
			}
		}

	}
}
