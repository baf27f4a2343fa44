/*
 * Defines the request body that ServiceStack clients POST to create or change an external link
 * object and its many settings. Each member pairs a private backing field with a property whose
 * getter passes that field and a lookup key to the inherited setPropertyValue and stores the
 * returned value back in the field. A read can therefore replace what was set earlier, while a
 * setter stores the value as given. DataMember names give the serialized names. ApiMember and
 * ApiAllowableValues attributes supply API metadata only and change no runtime behaviour in this
 * class.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using IXVEVO.GARROLOR.ServiceModel;
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    #region Request/Response classes

    /// <summary>
    /// The route accepts only POST on /ExternalLink, and IReturn&lt;ExternalLinksResponse&gt; lets
    /// typed ServiceStack clients read the reply as that response type. Beyond TrimMainObject, this
    /// class declares ITrimNotes, ITrimAccessControl and ITrimCustomIcon, none of which
    /// ExternalWorkflow or ExternalWorkflowTask declares.
    /// </summary>
    [ApiAttribute("Update a ExternalLink object.", BodyParameter = 0 )]
    [DataContract, Route("/ExternalLink", "POST")]
    public class ExternalLink : TrimMainObject, IReturn<ExternalLinksResponse>, ITrimNotes, ITrimAccessControl, ITrimCustomIcon
    {
        /// <summary>
        /// The override hands the base class BaseObjectTypes.ExternalLink. This type matches the
        /// ExternalLink-prefixed PropertyIds keys used by most getters below, so the two must
        /// change together.
        /// </summary>
        protected override BaseObjectTypes getTrimType() => BaseObjectTypes.ExternalLink;




        /// <summary>
        /// This getter and the next two key setPropertyValue with plain strings rather than
        /// PropertyIds values. None of the three carries an ApiMember attribute, so they serialize
        /// but publish no member metadata.
        /// </summary>
        private IXVEVO.GARROLOR.ServiceModel.TrimAccessControlList _accessControlList; [DataMember( Name = "AccessControlList" )] public TrimAccessControlList AccessControlList { get { _accessControlList = setPropertyValue( _accessControlList, "AccessControlList" ); return _accessControlList; } set { _accessControlList = value; } }
        /// <summary>
        /// This is a bare string array rather than a Trim property wrapper, and its wire name has
        /// no ExternalLink prefix.
        /// </summary>
        private String[] _allowedAccessControls; [DataMember(Name = "AllowedAccessControls")] public String[] AllowedAccessControls { get { _allowedAccessControls = setPropertyValue( _allowedAccessControls, "AllowedAccessControls" ); return _allowedAccessControls; } set { _allowedAccessControls = value; } }
        /// <summary>
        /// The wire name is ExternalLinkAccessControl, but the key given to setPropertyValue is the
        /// unprefixed string AccessControl. Renaming one therefore leaves the other unchanged.
        /// </summary>
        private TrimStringProperty _accessControl; [DataMember( Name = "ExternalLinkAccessControl" )] public TrimStringProperty AccessControl { get { _accessControl = setPropertyValue( _accessControl, "AccessControl" ); return _accessControl; } set { _accessControl = value; } }
        /// <summary>
        /// From here on, each getter keys setPropertyValue with a PropertyIds value, and the
        /// DataMember and ApiMember names repeat that same identifier. A rename must touch all
        /// three places to keep the wire name, the documented name and the lookup key aligned.
        /// </summary>
        private TrimProperty<bool> _alwaysUseTaggedFormat; [DataMember( Name = "ExternalLinkAlwaysUseTaggedFormat" )] [ApiMember(Name="ExternalLinkAlwaysUseTaggedFormat", DataType="boolean", IsRequired=false)] public TrimProperty<bool> AlwaysUseTaggedFormat { get { _alwaysUseTaggedFormat = setPropertyValue( _alwaysUseTaggedFormat, PropertyIds.ExternalLinkAlwaysUseTaggedFormat ); return _alwaysUseTaggedFormat; } set { _alwaysUseTaggedFormat = value; } }
        private TrimStringProperty _assemblyClassName; [DataMember( Name = "ExternalLinkAssemblyClassName" )] [ApiMember(Name="ExternalLinkAssemblyClassName", DataType="string", IsRequired=false)] public TrimStringProperty AssemblyClassName { get { _assemblyClassName = setPropertyValue( _assemblyClassName, PropertyIds.ExternalLinkAssemblyClassName ); return _assemblyClassName; } set { _assemblyClassName = value; } }
        private TrimStringProperty _assemblyPath; [DataMember( Name = "ExternalLinkAssemblyPath" )] [ApiMember(Name="ExternalLinkAssemblyPath", DataType="string", IsRequired=false)] public TrimStringProperty AssemblyPath { get { _assemblyPath = setPropertyValue( _assemblyPath, PropertyIds.ExternalLinkAssemblyPath ); return _assemblyPath; } set { _assemblyPath = value; } }
        /// <summary>
        /// Verb="GET" ties this member's documentation to GET use, even though the class itself is
        /// routed only for POST. The same applies to every member below that carries this tag.
        /// </summary>
        private TrimProperty<int> _commandId; [DataMember( Name = "ExternalLinkCommandId" )] [ApiMember(Name="ExternalLinkCommandId", DataType="integer", IsRequired=false, Verb="GET")] public TrimProperty<int> CommandId { get { _commandId = setPropertyValue( _commandId, PropertyIds.ExternalLinkCommandId ); return _commandId; } set { _commandId = value; } }
        private TrimStringProperty _comProgId; [DataMember( Name = "ExternalLinkComProgId" )] [ApiMember(Name="ExternalLinkComProgId", DataType="string", IsRequired=false)] public TrimStringProperty ComProgId { get { _comProgId = setPropertyValue( _comProgId, PropertyIds.ExternalLinkComProgId ); return _comProgId; } set { _comProgId = value; } }
        /// <summary>
        /// TrimDateTime is documented with DataType object, so the metadata presents it as a
        /// structured value rather than as a date string.
        /// </summary>
        private TrimDateTime _dateModified; [DataMember( Name = "ExternalLinkDateModified" )] [ApiMember(Name="ExternalLinkDateModified", DataType="object", IsRequired=false, Verb="GET")] public TrimDateTime DateModified { get { _dateModified = setPropertyValue( _dateModified, PropertyIds.ExternalLinkDateModified ); return _dateModified; } set { _dateModified = value; } }
        private TrimStringProperty _defaultRecordParameters; [DataMember( Name = "ExternalLinkDefaultRecordParameters" )] [ApiMember(Name="ExternalLinkDefaultRecordParameters", DataType="string", IsRequired=false)] public TrimStringProperty DefaultRecordParameters { get { _defaultRecordParameters = setPropertyValue( _defaultRecordParameters, PropertyIds.ExternalLinkDefaultRecordParameters ); return _defaultRecordParameters; } set { _defaultRecordParameters = value; } }
        private TrimStringProperty _description; [DataMember( Name = "ExternalLinkDescription" )] [ApiMember(Name="ExternalLinkDescription", DataType="string", IsRequired=false, Verb="GET")] public TrimStringProperty Description { get { _description = setPropertyValue( _description, PropertyIds.ExternalLinkDescription ); return _description; } set { _description = value; } }
        /// <summary>
        /// DocumentSize wraps a long and CommandId wraps an int, yet both are documented as
        /// DataType integer, so the metadata does not show the difference in width.
        /// </summary>
        private TrimProperty<long> _documentSize; [DataMember( Name = "ExternalLinkDocumentSize" )] [ApiMember(Name="ExternalLinkDocumentSize", DataType="integer", IsRequired=false, Verb="GET")] public TrimProperty<long> DocumentSize { get { _documentSize = setPropertyValue( _documentSize, PropertyIds.ExternalLinkDocumentSize ); return _documentSize; } set { _documentSize = value; } }
        private TrimStringProperty _executablePath; [DataMember( Name = "ExternalLinkExecutablePath" )] [ApiMember(Name="ExternalLinkExecutablePath", DataType="string", IsRequired=false)] public TrimStringProperty ExecutablePath { get { _executablePath = setPropertyValue( _executablePath, PropertyIds.ExternalLinkExecutablePath ); return _executablePath; } set { _executablePath = value; } }
        private TrimStringProperty _extension; [DataMember( Name = "ExternalLinkExtension" )] [ApiMember(Name="ExternalLinkExtension", DataType="string", IsRequired=false, Verb="GET")] public TrimStringProperty Extension { get { _extension = setPropertyValue( _extension, PropertyIds.ExternalLinkExtension ); return _extension; } set { _extension = value; } }
        private TrimStringProperty _fileTypes; [DataMember( Name = "ExternalLinkFileTypes" )] [ApiMember(Name="ExternalLinkFileTypes", DataType="string", IsRequired=false)] public TrimStringProperty FileTypes { get { _fileTypes = setPropertyValue( _fileTypes, PropertyIds.ExternalLinkFileTypes ); return _fileTypes; } set { _fileTypes = value; } }
        private TrimProperty<bool> _hasUserInterface; [DataMember( Name = "ExternalLinkHasUserInterface" )] [ApiMember(Name="ExternalLinkHasUserInterface", DataType="boolean", IsRequired=false)] public TrimProperty<bool> HasUserInterface { get { _hasUserInterface = setPropertyValue( _hasUserInterface, PropertyIds.ExternalLinkHasUserInterface ); return _hasUserInterface; } set { _hasUserInterface = value; } }
        /// <summary>
        /// ApiAllowableValues lists the Icons enum as the permitted values, and DataType string
        /// documents the enum as sent by name.
        /// </summary>
        private TrimProperty<Icons> _iconId; [DataMember( Name = "ExternalLinkIconId" )] [ApiAllowableValues("ExternalLinkIconId", typeof(Icons))] [ApiMember(Name="ExternalLinkIconId", DataType="string", IsRequired=false)] public TrimProperty<Icons> IconId { get { _iconId = setPropertyValue( _iconId, PropertyIds.ExternalLinkIconId ); return _iconId; } set { _iconId = value; } }
        private TrimProperty<bool> _ignoreLoadError; [DataMember( Name = "ExternalLinkIgnoreLoadError" )] [ApiMember(Name="ExternalLinkIgnoreLoadError", DataType="boolean", IsRequired=false)] public TrimProperty<bool> IgnoreLoadError { get { _ignoreLoadError = setPropertyValue( _ignoreLoadError, PropertyIds.ExternalLinkIgnoreLoadError ); return _ignoreLoadError; } set { _ignoreLoadError = value; } }
        /// <summary>
        /// LinkName is the only member in this class marked IsRequired=true. The flag feeds API
        /// documentation, and nothing in this class checks it.
        /// </summary>
        private TrimStringProperty _linkName; [DataMember( Name = "ExternalLinkLinkName" )] [ApiMember(Name="ExternalLinkLinkName", DataType="string", IsRequired=true)] public TrimStringProperty LinkName { get { _linkName = setPropertyValue( _linkName, PropertyIds.ExternalLinkLinkName ); return _linkName; } set { _linkName = value; } }
        private TrimStringProperty _linkPathFileName; [DataMember( Name = "ExternalLinkLinkPathFileName" )] [ApiMember(Name="ExternalLinkLinkPathFileName", DataType="string", IsRequired=false, Verb="GET")] public TrimStringProperty LinkPathFileName { get { _linkPathFileName = setPropertyValue( _linkPathFileName, PropertyIds.ExternalLinkLinkPathFileName ); return _linkPathFileName; } set { _linkPathFileName = value; } }
        private TrimStringProperty _linkPathSubFolder; [DataMember( Name = "ExternalLinkLinkPathSubFolder" )] [ApiMember(Name="ExternalLinkLinkPathSubFolder", DataType="string", IsRequired=false, Verb="GET")] public TrimStringProperty LinkPathSubFolder { get { _linkPathSubFolder = setPropertyValue( _linkPathSubFolder, PropertyIds.ExternalLinkLinkPathSubFolder ); return _linkPathSubFolder; } set { _linkPathSubFolder = value; } }
        /// <summary>
        /// The allowable values come from the PathTypes enum. Like LinkPathFileName and
        /// LinkPathSubFolder, this member is tagged for GET.
        /// </summary>
        private TrimProperty<PathTypes> _linkPathType; [DataMember( Name = "ExternalLinkLinkPathType" )] [ApiAllowableValues("ExternalLinkLinkPathType", typeof(PathTypes))] [ApiMember(Name="ExternalLinkLinkPathType", DataType="string", IsRequired=false, Verb="GET")] public TrimProperty<PathTypes> LinkPathType { get { _linkPathType = setPropertyValue( _linkPathType, PropertyIds.ExternalLinkLinkPathType ); return _linkPathType; } set { _linkPathType = value; } }
        private TrimProperty<ExternalLinkType> _linkType; [DataMember( Name = "ExternalLinkLinkType" )] [ApiAllowableValues("ExternalLinkLinkType", typeof(ExternalLinkType))] [ApiMember(Name="ExternalLinkLinkType", DataType="string", IsRequired=false, Verb="GET")] public TrimProperty<ExternalLinkType> LinkType { get { _linkType = setPropertyValue( _linkType, PropertyIds.ExternalLinkLinkType ); return _linkType; } set { _linkType = value; } }
        /// <summary>
        /// This is an auto-property with no backing field and no setPropertyValue call, so a read
        /// returns exactly what was last assigned or deserialized. Its wire name has no
        /// ExternalLink prefix, and ExternalWorkflow uses the same name.
        /// </summary>
        [DataMember( Name = "NotesUpdateType" )][ApiAllowableValues("NotesUpdateType", typeof(NotesUpdateType))][ApiMember(Name="NotesUpdateType", DataType="string", IsRequired=false)]
        public TrimProperty<NotesUpdateType> NotesUpdateType { get; set; }
        private TrimStringProperty _notes; [DataMember( Name = "ExternalLinkNotes" )] [ApiMember(Name="ExternalLinkNotes", DataType="string", IsRequired=false)] public TrimStringProperty Notes { get { _notes = setPropertyValue( _notes, PropertyIds.ExternalLinkNotes ); return _notes; } set { _notes = value; } }
        private TrimProperty<bool> _okReadOnly; [DataMember( Name = "ExternalLinkOkReadOnly" )] [ApiMember(Name="ExternalLinkOkReadOnly", DataType="boolean", IsRequired=false)] public TrimProperty<bool> OkReadOnly { get { _okReadOnly = setPropertyValue( _okReadOnly, PropertyIds.ExternalLinkOkReadOnly ); return _okReadOnly; } set { _okReadOnly = value; } }
        /// <summary>
        /// The permitted values are drawn from UserPermissions and documented by name, like the
        /// other enum-typed members.
        /// </summary>
        private TrimProperty<UserPermissions> _permission; [DataMember( Name = "ExternalLinkPermission" )] [ApiAllowableValues("ExternalLinkPermission", typeof(UserPermissions))] [ApiMember(Name="ExternalLinkPermission", DataType="string", IsRequired=false)] public TrimProperty<UserPermissions> Permission { get { _permission = setPropertyValue( _permission, PropertyIds.ExternalLinkPermission ); return _permission; } set { _permission = value; } }
        private TrimStringProperty _rootURL; [DataMember( Name = "ExternalLinkRootURL" )] [ApiMember(Name="ExternalLinkRootURL", DataType="string", IsRequired=false)] public TrimStringProperty RootURL { get { _rootURL = setPropertyValue( _rootURL, PropertyIds.ExternalLinkRootURL ); return _rootURL; } set { _rootURL = value; } }
        private TrimProperty<bool> _runAsAdmin; [DataMember( Name = "ExternalLinkRunAsAdmin" )] [ApiMember(Name="ExternalLinkRunAsAdmin", DataType="boolean", IsRequired=false)] public TrimProperty<bool> RunAsAdmin { get { _runAsAdmin = setPropertyValue( _runAsAdmin, PropertyIds.ExternalLinkRunAsAdmin ); return _runAsAdmin; } set { _runAsAdmin = value; } }
        /// <summary>
        /// Store is an ElectronicStoreRef object, while StoreID on the next line is a string under
        /// its own PropertyIds key. The two are read through separate setPropertyValue calls, and
        /// nothing here keeps them in agreement.
        /// </summary>
        private ElectronicStoreRef _store; [DataMember( Name = "ExternalLinkStore" )] [ApiMember(Name="ExternalLinkStore", DataType="object", IsRequired=false, Verb="GET")] public ElectronicStoreRef Store { get { _store = setPropertyValue( _store, PropertyIds.ExternalLinkStore ); return _store; } set { _store = value; } }
        private TrimStringProperty _storeID; [DataMember( Name = "ExternalLinkStoreID" )] [ApiMember(Name="ExternalLinkStoreID", DataType="string", IsRequired=false, Verb="GET")] public TrimStringProperty StoreID { get { _storeID = setPropertyValue( _storeID, PropertyIds.ExternalLinkStoreID ); return _storeID; } set { _storeID = value; } }
        private TrimProperty<bool> _supportsMTA; [DataMember( Name = "ExternalLinkSupportsMTA" )] [ApiMember(Name="ExternalLinkSupportsMTA", DataType="boolean", IsRequired=false)] public TrimProperty<bool> SupportsMTA { get { _supportsMTA = setPropertyValue( _supportsMTA, PropertyIds.ExternalLinkSupportsMTA ); return _supportsMTA; } set { _supportsMTA = value; } }
        private TrimProperty<bool> _supportsTagged; [DataMember( Name = "ExternalLinkSupportsTagged" )] [ApiMember(Name="ExternalLinkSupportsTagged", DataType="boolean", IsRequired=false)] public TrimProperty<bool> SupportsTagged { get { _supportsTagged = setPropertyValue( _supportsTagged, PropertyIds.ExternalLinkSupportsTagged ); return _supportsTagged; } set { _supportsTagged = value; } }
        /// <summary>
        /// TaggedCommandLine, SupportsTagged and AlwaysUseTaggedFormat are independent members with
        /// separate keys. No code in this class links their values.
        /// </summary>
        private TrimStringProperty _taggedCommandLine; [DataMember( Name = "ExternalLinkTaggedCommandLine" )] [ApiMember(Name="ExternalLinkTaggedCommandLine", DataType="string", IsRequired=false)] public TrimStringProperty TaggedCommandLine { get { _taggedCommandLine = setPropertyValue( _taggedCommandLine, PropertyIds.ExternalLinkTaggedCommandLine ); return _taggedCommandLine; } set { _taggedCommandLine = value; } }
        /// <summary>
        /// This is the last PropertyIds-keyed member. A new one would repeat the same backing
        /// field, wire name, ApiMember name and getter pattern.
        /// </summary>
        private TrimStringProperty _workFolder; [DataMember( Name = "ExternalLinkWorkFolder" )] [ApiMember(Name="ExternalLinkWorkFolder", DataType="string", IsRequired=false)] public TrimStringProperty WorkFolder { get { _workFolder = setPropertyValue( _workFolder, PropertyIds.ExternalLinkWorkFolder ); return _workFolder; } set { _workFolder = value; } }

        /// <summary>
        /// The constructor assigns nothing, so every backing field and NotesUpdateType start at
        /// their type defaults until a serializer or a setter fills them.
        /// </summary>
        public ExternalLink() { }
    }

    #endregion

}
