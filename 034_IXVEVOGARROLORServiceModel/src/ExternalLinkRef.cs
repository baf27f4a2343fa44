namespace IXVEVO.GARROLOR.ServiceModel {
	#region Using Directives
	using System.Linq;
	using System.Runtime;
	using System.Runtime.Serialization;
	using ServiceStack;
	using NetStd = IXVEVO.GARROLOR.ServiceModel;
	#endregion

	/// <summary>
	/// This object defines an external link that has been inserted into TRIM. 
	/// External links are little bits of logic that are added to the TRIM database 
	/// using the Administration tool. They can be invoked using commands in Tab Settings and defaults. 
	/// They can be used to invoke a DLL, execute an EXE, access a URL or launch a process. 
	/// When a command is invoked from the appropriate point in TRIM, extra properties such a RecordUri 
	/// are made available to the process.
	/// Note: This object inherits from the TrimMainObjRef base class, in addition to the listed properties.
	/// </summary>
	[DataContract]
	public class ExternalLinkRef  : TrimMainObjectRef {

		#region Members

		/// <summary>
		/// Each backing field starts null and is filled by setPropertyValue the first time its
		/// property getter runs, so a field read directly can still be null after the object is
		/// built.
		/// </summary>
		TrimAccessControlList _accessControlList;
		string[] _allowedAccessControls;
		TrimStringProperty _accessControl;
		TrimProperty<bool> _alwaysUseTaggedFormat;
		TrimStringProperty _assemblyClassName;
		TrimStringProperty _assemblyPath;
		TrimProperty<int> _commandId;
		TrimStringProperty _comProgId;
		TrimDateTime _dateModified;
		TrimStringProperty _defaultRecordParameters;
		TrimStringProperty _description;
		TrimProperty<long> _documentSize;
		TrimStringProperty _executablePath;
		TrimStringProperty _extension;
		TrimStringProperty _fileTypes;
		TrimProperty<bool> _hasUserInterface;
		TrimProperty<Icons> _iconId;
		TrimProperty<bool> _ignoreLoadError;
		TrimStringProperty _linkName;
		TrimStringProperty _linkPathFileName;
		TrimStringProperty _linkPathSubFolder;
		TrimProperty<PathTypes> _linkPathType;
		TrimProperty<ExternalLinkType> _linkType;
		TrimStringProperty _notes;
		TrimProperty<bool> _okReadOnly;
		TrimProperty<UserPermissions> _permission;
		TrimStringProperty _rootURL;
		TrimProperty<bool> _runAsAdmin;
		TrimStringObject _store;
		TrimStringProperty _storeID;
		TrimProperty<bool> _supportsMTA;
		TrimProperty<bool> _supportsTagged;
		TrimStringProperty _taggedCommandLine;
		TrimStringProperty _workFolder;

		#endregion
		
		#region Properties

		/// <summary>
		/// The base class uses this type tag to know which object kind the reference stands for;
		/// returning the wrong tag would make the reference point at a different kind of object.
		/// </summary>
		protected override BaseObjectTypes getTrimType() { 
			return BaseObjectTypes.ExternalLink; 
		}
		

		[DataMember(Name = "AccessControlList")] 
		public TrimAccessControlList AccessControlList {
			get {
				// This getter passes the property name as a string, not a PropertyIds value as
				// most getters here do, so renaming the string changes which property is loaded.
				_accessControlList = setPropertyValue(_accessControlList, "AccessControlList");
				return _accessControlList;
			}
			set { _accessControlList = value; }
		}
		 

		/// <summary>
		/// Get/Set the list of allowed access controls 
		/// </summary>
		[DataMember(Name = "AllowedAccessControls")] 
		public string[] AllowedAccessControls {
			get {
				// Like AccessControlList, this getter looks the value up by name string, and the
				// result is a plain string array, not a wrapped Trim property.
				_allowedAccessControls = setPropertyValue(_allowedAccessControls, "AllowedAccessControls");
				return _allowedAccessControls;
			}
			set { _allowedAccessControls = value; }
		}
 	

		/// <summary>
		/// Get the access control (name only) 
		/// The property is read/writable 
		/// </summary>
		/// <returns> The access control (name only) </returns> 
		[DataMember(Name = "ExternalLinkAccessControl")] 
		public TrimStringProperty AccessControl {
			get {
				// The lookup name here is "AccessControl", while the serialized name is
				// "ExternalLinkAccessControl"; the two are separate and must each stay as they
				// are.
				_accessControl = setPropertyValue(_accessControl, "AccessControl");
				return _accessControl;
			}
			set { _accessControl = value; }
		}
 	

		/// <summary>
		/// Get/Set whether the caption file will always be used in tagged format 
		/// The property is read/writable 
		/// </summary>
		/// <returns> Whether the caption file will always be used in tagged format </returns> 
		[DataMember(Name = "ExternalLinkAlwaysUseTaggedFormat")] 
		[ApiMember(Name = "ExternalLinkAlwaysUseTaggedFormat", DataType = "boolean", IsRequired = false)]
		public TrimProperty<bool> AlwaysUseTaggedFormat {
			get {
				// Every getter assigns the result of setPropertyValue back to its field before
				// returning it, so the value the getter hands out and the value held in the field
				// are always the same object.
				_alwaysUseTaggedFormat = setPropertyValue<TrimProperty<bool>>(_alwaysUseTaggedFormat, PropertyIds.ExternalLinkAlwaysUseTaggedFormat);
				return _alwaysUseTaggedFormat;
			}
			// The setter stores the value as given, with no check, and a later get passes it to
			// setPropertyValue again.
			set { _alwaysUseTaggedFormat = value; }
		}
 	

		/// <summary>
		/// Get/Set the name of the class concrete to instantiate 
		/// The property is read/writable 
		/// </summary>
		/// <returns> The name of the class concrete to instantiate </returns> 
		[DataMember(Name = "ExternalLinkAssemblyClassName")] 
		[ApiMember(Name = "ExternalLinkAssemblyClassName", DataType = "string", IsRequired = false)]
		public TrimStringProperty AssemblyClassName {
			get {
				_assemblyClassName = setPropertyValue<TrimStringProperty>(_assemblyClassName, PropertyIds.ExternalLinkAssemblyClassName);
				return _assemblyClassName;
			}
			set { _assemblyClassName = value; }
		}
 	

		/// <summary>
		/// Get/Set the path to the assembly that exposes the PlugIn interface 
		/// The property is read/writable 
		/// </summary>
		/// <returns> The path to the assembly that exposes the PlugIn interface </returns> 
		[DataMember(Name = "ExternalLinkAssemblyPath")] 
		[ApiMember(Name = "ExternalLinkAssemblyPath", DataType = "string", IsRequired = false)]
		public TrimStringProperty AssemblyPath {
			get {
				_assemblyPath = setPropertyValue<TrimStringProperty>(_assemblyPath, PropertyIds.ExternalLinkAssemblyPath);
				return _assemblyPath;
			}
			set { _assemblyPath = value; }
		}
 	

		/// <summary>
		/// Get the identifier of the command 
		/// </summary>
		/// <returns> The identifier of the command </returns> 
		[DataMember(Name = "ExternalLinkCommandId")] 
		[ApiMember(Name = "ExternalLinkCommandId", DataType = "integer", IsRequired = false, Verb="GET")]
		public TrimProperty<int> CommandId {
			get {
				// The Verb "GET" on the ApiMember marks this as a read-only value in the service
				// description, yet the setter here still accepts a value, for example while the
				// object is deserialized.
				_commandId = setPropertyValue<TrimProperty<int>>(_commandId, PropertyIds.ExternalLinkCommandId);
				return _commandId;
			}
			set { _commandId = value; }
		}
 	

		/// <summary>
		/// Get/Set the name of the COM class concrete to instantiate 
		/// The property is read/writable 
		/// </summary>
		/// <returns> The name of the COM class concrete to instantiate </returns> 
		[DataMember(Name = "ExternalLinkComProgId")] 
		[ApiMember(Name = "ExternalLinkComProgId", DataType = "string", IsRequired = false)]
		public TrimStringProperty ComProgId {
			get {
				_comProgId = setPropertyValue<TrimStringProperty>(_comProgId, PropertyIds.ExternalLinkComProgId);
				return _comProgId;
			}
			set { _comProgId = value; }
		}
 	

		/// <summary>
		/// Get the date last modified 
		/// </summary>
		/// <returns> The date last modified </returns> 
		[DataMember(Name = "ExternalLinkDateModified")] 
		[ApiMember(Name = "ExternalLinkDateModified", DataType = "object", IsRequired = false, Verb="GET")]
		public TrimDateTime DateModified {
			get {
				_dateModified = setPropertyValue<TrimDateTime>(_dateModified, PropertyIds.ExternalLinkDateModified);
				return _dateModified;
			}
			set { _dateModified = value; }
		}
 	

		/// <summary>
		/// Get/Set the default record parameters 
		/// The property is read/writable 
		/// </summary>
		/// <returns> The default record parameters </returns> 
		[DataMember(Name = "ExternalLinkDefaultRecordParameters")] 
		[ApiMember(Name = "ExternalLinkDefaultRecordParameters", DataType = "string", IsRequired = false)]
		public TrimStringProperty DefaultRecordParameters {
			get {
				_defaultRecordParameters = setPropertyValue<TrimStringProperty>(_defaultRecordParameters, PropertyIds.ExternalLinkDefaultRecordParameters);
				return _defaultRecordParameters;
			}
			set { _defaultRecordParameters = value; }
		}
 	

		/// <summary>
		/// Get the description 
		/// </summary>
		/// <returns> The description </returns> 
		[DataMember(Name = "ExternalLinkDescription")] 
		[ApiMember(Name = "ExternalLinkDescription", DataType = "string", IsRequired = false, Verb="GET")]
		public TrimStringProperty Description {
			get {
				_description = setPropertyValue<TrimStringProperty>(_description, PropertyIds.ExternalLinkDescription);
				return _description;
			}
			set { _description = value; }
		}
 	

		/// <summary>
		/// Get the size of the document 
		/// </summary>
		/// <returns> The size of the document </returns> 
		[DataMember(Name = "ExternalLinkDocumentSize")] 
		[ApiMember(Name = "ExternalLinkDocumentSize", DataType = "integer", IsRequired = false, Verb="GET")]
		public TrimProperty<long> DocumentSize {
			get {
				_documentSize = setPropertyValue<TrimProperty<long>>(_documentSize, PropertyIds.ExternalLinkDocumentSize);
				return _documentSize;
			}
			set { _documentSize = value; }
		}
 	

		/// <summary>
		/// Get/Set the path to the executable 
		/// The property is read/writable 
		/// </summary>
		/// <returns> The path to the executable </returns> 
		[DataMember(Name = "ExternalLinkExecutablePath")] 
		[ApiMember(Name = "ExternalLinkExecutablePath", DataType = "string", IsRequired = false)]
		public TrimStringProperty ExecutablePath {
			get {
				_executablePath = setPropertyValue<TrimStringProperty>(_executablePath, PropertyIds.ExternalLinkExecutablePath);
				return _executablePath;
			}
			set { _executablePath = value; }
		}
 	

		/// <summary>
		/// Get/Set the extension 
		/// The property is read/writable 
		/// </summary>
		/// <returns> The extension </returns> 
		[DataMember(Name = "ExternalLinkExtension")] 
		[ApiMember(Name = "ExternalLinkExtension", DataType = "string", IsRequired = false, Verb="GET")]
		public TrimStringProperty Extension {
			get {
				_extension = setPropertyValue<TrimStringProperty>(_extension, PropertyIds.ExternalLinkExtension);
				return _extension;
			}
			set { _extension = value; }
		}
 	

		/// <summary>
		/// Get/Set the content types 
		/// The property is read/writable 
		/// </summary>
		/// <returns> The content types </returns> 
		[DataMember(Name = "ExternalLinkFileTypes")] 
		[ApiMember(Name = "ExternalLinkFileTypes", DataType = "string", IsRequired = false)]
		public TrimStringProperty FileTypes {
			get {
				_fileTypes = setPropertyValue<TrimStringProperty>(_fileTypes, PropertyIds.ExternalLinkFileTypes);
				return _fileTypes;
			}
			set { _fileTypes = value; }
		}
 	

		/// <summary>
		/// Get/Set whether the link is for a headless DLL 
		/// The property is read/writable 
		/// </summary>
		/// <returns> Whether the link is for a headless DLL </returns> 
		[DataMember(Name = "ExternalLinkHasUserInterface")] 
		[ApiMember(Name = "ExternalLinkHasUserInterface", DataType = "boolean", IsRequired = false)]
		public TrimProperty<bool> HasUserInterface {
			get {
				_hasUserInterface = setPropertyValue<TrimProperty<bool>>(_hasUserInterface, PropertyIds.ExternalLinkHasUserInterface);
				return _hasUserInterface;
			}
			set { _hasUserInterface = value; }
		}
 	

		/// <summary>
		/// Get/Set the icon identifier 
		/// The property is read/writable 
		/// </summary>
		/// <returns> The icon identifier </returns> 
		[DataMember(Name = "ExternalLinkIconId")] 
		[ApiAllowableValues("ExternalLinkIconId", typeof(Icons))]
		[ApiMember(Name = "ExternalLinkIconId", DataType = "string", IsRequired = false)]
		public TrimProperty<Icons> IconId {
			get {
				_iconId = setPropertyValue<TrimProperty<Icons>>(_iconId, PropertyIds.ExternalLinkIconId);
				return _iconId;
			}
			set { _iconId = value; }
		}
 	

		/// <summary>
		/// Get/Set whether to ignore the load error 
		/// The property is read/writable 
		/// </summary>
		/// <returns> Whether to ignore the load error </returns> 
		[DataMember(Name = "ExternalLinkIgnoreLoadError")] 
		[ApiMember(Name = "ExternalLinkIgnoreLoadError", DataType = "boolean", IsRequired = false)]
		public TrimProperty<bool> IgnoreLoadError {
			get {
				_ignoreLoadError = setPropertyValue<TrimProperty<bool>>(_ignoreLoadError, PropertyIds.ExternalLinkIgnoreLoadError);
				return _ignoreLoadError;
			}
			set { _ignoreLoadError = value; }
		}
 	

		/// <summary>
		/// Get/Set the name of the URI (must be unique) 
		/// The property is read/writable 
		/// </summary>
		/// <returns> The name of the URI (must be unique) </returns> 
		[DataMember(Name = "ExternalLinkLinkName")] 
		[ApiMember(Name = "ExternalLinkLinkName", DataType = "string", IsRequired = true)]
		public TrimStringProperty LinkName {
			get {
				_linkName = setPropertyValue<TrimStringProperty>(_linkName, PropertyIds.ExternalLinkLinkName);
				return _linkName;
			}
			set { _linkName = value; }
		}
 	

		/// <summary>
		/// Get the full path and file name 
		/// </summary>
		/// <returns> The full path and file name </returns> 
		[DataMember(Name = "ExternalLinkLinkPathFileName")] 
		[ApiMember(Name = "ExternalLinkLinkPathFileName", DataType = "string", IsRequired = false, Verb="GET")]
		public TrimStringProperty LinkPathFileName {
			get {
				_linkPathFileName = setPropertyValue<TrimStringProperty>(_linkPathFileName, PropertyIds.ExternalLinkLinkPathFileName);
				return _linkPathFileName;
			}
			set { _linkPathFileName = value; }
		}
 	

		/// <summary>
		/// Get the full path and subfolder 
		/// </summary>
		/// <returns> The full path and subfolder </returns> 
		[DataMember(Name = "ExternalLinkLinkPathSubFolder")] 
		[ApiMember(Name = "ExternalLinkLinkPathSubFolder", DataType = "string", IsRequired = false, Verb="GET")]
		public TrimStringProperty LinkPathSubFolder {
			get {
				_linkPathSubFolder = setPropertyValue<TrimStringProperty>(_linkPathSubFolder, PropertyIds.ExternalLinkLinkPathSubFolder);
				return _linkPathSubFolder;
			}
			set { _linkPathSubFolder = value; }
		}
 	

		/// <summary>
		/// Get the relative path type 
		/// The property is read/writable 
		/// </summary>
		/// <returns> The relative path type </returns> 
		[DataMember(Name = "ExternalLinkLinkPathType")] 
		[ApiAllowableValues("ExternalLinkLinkPathType", typeof(PathTypes))]
		[ApiMember(Name = "ExternalLinkLinkPathType", DataType = "string", IsRequired = false, Verb="GET")]
		public TrimProperty<PathTypes> LinkPathType {
			get {
				_linkPathType = setPropertyValue<TrimProperty<PathTypes>>(_linkPathType, PropertyIds.ExternalLinkLinkPathType);
				return _linkPathType;
			}
			set { _linkPathType = value; }
		}
 	

		/// <summary>
		/// Get/Set the link type 
		/// The property is read/writable 
		/// </summary>
		/// <returns> The link type </returns> 
		[DataMember(Name = "ExternalLinkLinkType")] 
		[ApiAllowableValues("ExternalLinkLinkType", typeof(ExternalLinkType))]
		[ApiMember(Name = "ExternalLinkLinkType", DataType = "string", IsRequired = false, Verb="GET")]
		public TrimProperty<ExternalLinkType> LinkType {
			get {
				_linkType = setPropertyValue<TrimProperty<ExternalLinkType>>(_linkType, PropertyIds.ExternalLinkLinkType);
				return _linkType;
			}
			set { _linkType = value; }
		}
 	

		/// <summary>
		/// Get/Set the notes 
		/// The property is read/writable 
		/// </summary>
		/// <returns> The notes </returns> 
		[DataMember(Name = "ExternalLinkNotes")] 
		[ApiMember(Name = "ExternalLinkNotes", DataType = "string", IsRequired = false)]
		public TrimStringProperty Notes {
			get {
				_notes = setPropertyValue<TrimStringProperty>(_notes, PropertyIds.ExternalLinkNotes);
				return _notes;
			}
			set { _notes = value; }
		}
 	

		/// <summary>
		/// Get/Set whether the link supports read only references 
		/// The property is read/writable 
		/// </summary>
		/// <returns> Whether the link supports read only references </returns> 
		[DataMember(Name = "ExternalLinkOkReadOnly")] 
		[ApiMember(Name = "ExternalLinkOkReadOnly", DataType = "boolean", IsRequired = false)]
		public TrimProperty<bool> OkReadOnly {
			get {
				_okReadOnly = setPropertyValue<TrimProperty<bool>>(_okReadOnly, PropertyIds.ExternalLinkOkReadOnly);
				return _okReadOnly;
			}
			set { _okReadOnly = value; }
		}
 	

		/// <summary>
		/// Get whether authorised to access (maximum) 
		/// </summary>
		/// <returns> Whether authorised to access (maximum) </returns> 
		[DataMember(Name = "ExternalLinkPermission")] 
		[ApiAllowableValues("ExternalLinkPermission", typeof(UserPermissions))]
		[ApiMember(Name = "ExternalLinkPermission", DataType = "string", IsRequired = false)]
		public TrimProperty<UserPermissions> Permission {
			get {
				_permission = setPropertyValue<TrimProperty<UserPermissions>>(_permission, PropertyIds.ExternalLinkPermission);
				return _permission;
			}
			set { _permission = value; }
		}
 	

		/// <summary>
		/// Get/Set the URL root 
		/// The property is read/writable 
		/// </summary>
		/// <returns> The URL root </returns> 
		[DataMember(Name = "ExternalLinkRootURL")] 
		[ApiMember(Name = "ExternalLinkRootURL", DataType = "string", IsRequired = false)]
		public TrimStringProperty RootURL {
			get {
				_rootURL = setPropertyValue<TrimStringProperty>(_rootURL, PropertyIds.ExternalLinkRootURL);
				return _rootURL;
			}
			set { _rootURL = value; }
		}
 	

		/// <summary>
		/// Get/Set whether this should run as admin 
		/// The property is read/writable 
		/// </summary>
		/// <returns> Whether this should run as admin </returns> 
		[DataMember(Name = "ExternalLinkRunAsAdmin")] 
		[ApiMember(Name = "ExternalLinkRunAsAdmin", DataType = "boolean", IsRequired = false)]
		public TrimProperty<bool> RunAsAdmin {
			get {
				_runAsAdmin = setPropertyValue<TrimProperty<bool>>(_runAsAdmin, PropertyIds.ExternalLinkRunAsAdmin);
				return _runAsAdmin;
			}
			set { _runAsAdmin = value; }
		}
 	

		/// <summary>
		/// Get the store 
		/// </summary>
		/// <returns> The store </returns> 
		[DataMember(Name = "ExternalLinkStore")] 
		[ApiMember(Name = "ExternalLinkStore", DataType = "string", IsRequired = false, Verb="GET")]
		public TrimStringObject Store {
			get {
				_store = setPropertyValue<TrimStringObject>(_store, PropertyIds.ExternalLinkStore);
				return _store;
			}
			set { _store = value; }
		}
 	

		/// <summary>
		/// Get the store Id 
		/// </summary>
		/// <returns> The store Id </returns> 
		[DataMember(Name = "ExternalLinkStoreID")] 
		[ApiMember(Name = "ExternalLinkStoreID", DataType = "string", IsRequired = false, Verb="GET")]
		public TrimStringProperty StoreID {
			get {
				_storeID = setPropertyValue<TrimStringProperty>(_storeID, PropertyIds.ExternalLinkStoreID);
				return _storeID;
			}
			set { _storeID = value; }
		}
 	

		/// <summary>
		/// Get/Set whether the process supports STA calls to COM 
		/// The property is read/writable 
		/// </summary>
		/// <returns> Whether the process supports STA calls to COM </returns> 
		[DataMember(Name = "ExternalLinkSupportsMTA")] 
		[ApiMember(Name = "ExternalLinkSupportsMTA", DataType = "boolean", IsRequired = false)]
		public TrimProperty<bool> SupportsMTA {
			get {
				_supportsMTA = setPropertyValue<TrimProperty<bool>>(_supportsMTA, PropertyIds.ExternalLinkSupportsMTA);
				return _supportsMTA;
			}
			set { _supportsMTA = value; }
		}
 	

		/// <summary>
		/// Get/Set whether the link supports tagged caption files 
		/// The property is read/writable 
		/// </summary>
		/// <returns> Whether the link supports tagged caption files </returns> 
		[DataMember(Name = "ExternalLinkSupportsTagged")] 
		[ApiMember(Name = "ExternalLinkSupportsTagged", DataType = "boolean", IsRequired = false)]
		public TrimProperty<bool> SupportsTagged {
			get {
				_supportsTagged = setPropertyValue<TrimProperty<bool>>(_supportsTagged, PropertyIds.ExternalLinkSupportsTagged);
				return _supportsTagged;
			}
			set { _supportsTagged = value; }
		}
 	

		/// <summary>
		/// Get/Set the command line to allow a tagged caption 
		/// The property is read/writable 
		/// </summary>
		/// <returns> The command line to allow a tagged caption </returns> 
		[DataMember(Name = "ExternalLinkTaggedCommandLine")] 
		[ApiMember(Name = "ExternalLinkTaggedCommandLine", DataType = "string", IsRequired = false)]
		public TrimStringProperty TaggedCommandLine {
			get {
				_taggedCommandLine = setPropertyValue<TrimStringProperty>(_taggedCommandLine, PropertyIds.ExternalLinkTaggedCommandLine);
				return _taggedCommandLine;
			}
			set { _taggedCommandLine = value; }
		}
 	

		/// <summary>
		/// Get/Set the working folder for the process 
		/// The property is read/writable 
		/// </summary>
		/// <returns> The working folder for the process </returns> 
		[DataMember(Name = "ExternalLinkWorkFolder")] 
		[ApiMember(Name = "ExternalLinkWorkFolder", DataType = "string", IsRequired = false)]
		public TrimStringProperty WorkFolder {
			get {
				_workFolder = setPropertyValue<TrimStringProperty>(_workFolder, PropertyIds.ExternalLinkWorkFolder);
				return _workFolder;
			}
			set { _workFolder = value; }
		}
 	
		#endregion

		#region Constructors

		#endregion
 	}
}
