/*
 * Declares ServiceStack request types that update groups of user options, one class per group.
 * Each class is bound to its own POST route under /UserOptions and declares UserOptionsResponse as
 * its reply through IReturn. Each option is a DataMember property whose wire name is the class
 * name followed by the property name, and ApiMember marks every one as optional in the API
 * metadata. Every getter passes its backing field and a matching PropertyIds key to
 * setPropertyValue, stores the result back into the field, then returns it. Every setter just
 * stores the incoming value. Several groups declare no members at all.
 */
using ServiceStack;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Because the class is a DataContract, only members marked DataMember take part in
    /// serialization, so the private backing fields below stay off the wire and are reached only
    /// through their properties.
    /// </summary>
    [DataContract]
    [Route("/UserOptions/Appearance", Verbs = "POST"), ApiAttribute("Update Appearance", BodyParameter = 0)]
    public class AppearanceUserOptions: IUserOptions, IReturn<UserOptionsResponse>
    {
		/// <summary>
		/// The wire name carries the class prefix, so a JSON body must use
		/// AppearanceUserOptionsApplyFilterToTreeChildren rather than ApplyFilterToTreeChildren.
		/// The same prefixing holds for every option in this document.
		/// </summary>
		[DataMember(Name = "AppearanceUserOptionsApplyFilterToTreeChildren")]
		[ApiMember(Name = "AppearanceUserOptionsApplyFilterToTreeChildren", DataType = "boolean", IsRequired = false)]
	public TrimProperty<bool> ApplyFilterToTreeChildren
	{
		get
		{
			// A read changes state: the field is overwritten with whatever setPropertyValue
			// returns for this key. A value assigned through the setter may therefore come back
			// different, and any serializer that reads the public property goes through this same
			// call.
			_ApplyFilterToTreeChildren = this.setPropertyValue(_ApplyFilterToTreeChildren, PropertyIds.AppearanceUserOptionsApplyFilterToTreeChildren);
			return _ApplyFilterToTreeChildren;
		}
		// The setter stores the value as given. No key lookup or conversion happens until the next
		// read of the property.
		set
		{
			_ApplyFilterToTreeChildren = value;
		}
	}

	/// <summary>
	/// Holds the value between accesses, and the getter above rewrites it on every read.
	/// </summary>
	private TrimProperty<bool> _ApplyFilterToTreeChildren;

		/// <summary>
		/// ApiAllowableValues lists the members of DblClickContainerStyle in the metadata. DataType
		/// string documents the option as a string value rather than a number.
		/// </summary>
		[DataMember(Name = "AppearanceUserOptionsDblClickContainers")]
		[ApiAllowableValues("AppearanceUserOptionsDblClickContainers", typeof(DblClickContainerStyle))]
		[ApiMember(Name = "AppearanceUserOptionsDblClickContainers", DataType = "string", IsRequired = false)]
	public TrimProperty<DblClickContainerStyle> DblClickContainers
	{
		get
		{
			// The PropertyIds key used here has the same text as this property's DataMember name,
			// the pairing followed by every option in the document.
			_DblClickContainers = this.setPropertyValue(_DblClickContainers, PropertyIds.AppearanceUserOptionsDblClickContainers);
			return _DblClickContainers;
		}
		set
		{
			_DblClickContainers = value;
		}
	}

	private TrimProperty<DblClickContainerStyle> _DblClickContainers;

		/// <summary>
		/// DblClickDocsDesktop and DblClickDocsTrim share the DblClickStyle enum, so both document
		/// the same allowable names. Each still reads and stores through its own PropertyIds key.
		/// </summary>
		[DataMember(Name = "AppearanceUserOptionsDblClickDocsDesktop")]
		[ApiAllowableValues("AppearanceUserOptionsDblClickDocsDesktop", typeof(DblClickStyle))]
		[ApiMember(Name = "AppearanceUserOptionsDblClickDocsDesktop", DataType = "string", IsRequired = false)]
	public TrimProperty<DblClickStyle> DblClickDocsDesktop
	{
		get
		{
			_DblClickDocsDesktop = this.setPropertyValue(_DblClickDocsDesktop, PropertyIds.AppearanceUserOptionsDblClickDocsDesktop);
			return _DblClickDocsDesktop;
		}
		set
		{
			_DblClickDocsDesktop = value;
		}
	}

	private TrimProperty<DblClickStyle> _DblClickDocsDesktop;

		[DataMember(Name = "AppearanceUserOptionsDblClickDocsTrim")]
		[ApiAllowableValues("AppearanceUserOptionsDblClickDocsTrim", typeof(DblClickStyle))]
		[ApiMember(Name = "AppearanceUserOptionsDblClickDocsTrim", DataType = "string", IsRequired = false)]
	public TrimProperty<DblClickStyle> DblClickDocsTrim
	{
		get
		{
			_DblClickDocsTrim = this.setPropertyValue(_DblClickDocsTrim, PropertyIds.AppearanceUserOptionsDblClickDocsTrim);
			return _DblClickDocsTrim;
		}
		set
		{
			_DblClickDocsTrim = value;
		}
	}

	private TrimProperty<DblClickStyle> _DblClickDocsTrim;

		/// <summary>
		/// Unlike its neighbours, this option is a TrimStringProperty rather than a TrimProperty of
		/// some type. Its metadata type is string with no allowable-values list, so any text is
		/// documented as acceptable.
		/// </summary>
		[DataMember(Name = "AppearanceUserOptionsDblClickExtLinkName")]
		[ApiMember(Name = "AppearanceUserOptionsDblClickExtLinkName", DataType = "string", IsRequired = false)]
	public TrimStringProperty DblClickExtLinkName
	{
		get
		{
			_DblClickExtLinkName = this.setPropertyValue(_DblClickExtLinkName, PropertyIds.AppearanceUserOptionsDblClickExtLinkName);
			return _DblClickExtLinkName;
		}
		set
		{
			_DblClickExtLinkName = value;
		}
	}

	private TrimStringProperty _DblClickExtLinkName;

		/// <summary>
		/// CopyLinkStyle supplies the allowable values shown for this option in the API metadata.
		/// </summary>
		[DataMember(Name = "AppearanceUserOptionsDragAndCopyLinkStyle")]
		[ApiAllowableValues("AppearanceUserOptionsDragAndCopyLinkStyle", typeof(CopyLinkStyle))]
		[ApiMember(Name = "AppearanceUserOptionsDragAndCopyLinkStyle", DataType = "string", IsRequired = false)]
	public TrimProperty<CopyLinkStyle> DragAndCopyLinkStyle
	{
		get
		{
			_DragAndCopyLinkStyle = this.setPropertyValue(_DragAndCopyLinkStyle, PropertyIds.AppearanceUserOptionsDragAndCopyLinkStyle);
			return _DragAndCopyLinkStyle;
		}
		set
		{
			_DragAndCopyLinkStyle = value;
		}
	}

	private TrimProperty<CopyLinkStyle> _DragAndCopyLinkStyle;

		/// <summary>
		/// Documented as an integer with no range given, so any bounds on the history limit are not
		/// expressed by this type.
		/// </summary>
		[DataMember(Name = "AppearanceUserOptionsDropDownHistoryLimit")]
		[ApiMember(Name = "AppearanceUserOptionsDropDownHistoryLimit", DataType = "integer", IsRequired = false)]
	public TrimProperty<int> DropDownHistoryLimit
	{
		get
		{
			_DropDownHistoryLimit = this.setPropertyValue(_DropDownHistoryLimit, PropertyIds.AppearanceUserOptionsDropDownHistoryLimit);
			return _DropDownHistoryLimit;
		}
		set
		{
			_DropDownHistoryLimit = value;
		}
	}

	private TrimProperty<int> _DropDownHistoryLimit;

		[DataMember(Name = "AppearanceUserOptionsEnablePredictiveOnAllEdits")]
		[ApiMember(Name = "AppearanceUserOptionsEnablePredictiveOnAllEdits", DataType = "boolean", IsRequired = false)]
	public TrimProperty<bool> EnablePredictiveOnAllEdits
	{
		get
		{
			// The two predictive flags use separate keys and separate fields, so reading or
			// setting one leaves the other untouched.
			_EnablePredictiveOnAllEdits = this.setPropertyValue(_EnablePredictiveOnAllEdits, PropertyIds.AppearanceUserOptionsEnablePredictiveOnAllEdits);
			return _EnablePredictiveOnAllEdits;
		}
		set
		{
			_EnablePredictiveOnAllEdits = value;
		}
	}

	private TrimProperty<bool> _EnablePredictiveOnAllEdits;

		[DataMember(Name = "AppearanceUserOptionsEnablePredictiveOnTitle")]
		[ApiMember(Name = "AppearanceUserOptionsEnablePredictiveOnTitle", DataType = "boolean", IsRequired = false)]
	public TrimProperty<bool> EnablePredictiveOnTitle
	{
		get
		{
			_EnablePredictiveOnTitle = this.setPropertyValue(_EnablePredictiveOnTitle, PropertyIds.AppearanceUserOptionsEnablePredictiveOnTitle);
			return _EnablePredictiveOnTitle;
		}
		set
		{
			_EnablePredictiveOnTitle = value;
		}
	}

	private TrimProperty<bool> _EnablePredictiveOnTitle;

		[DataMember(Name = "AppearanceUserOptionsShowCascadeProperties")]
		[ApiMember(Name = "AppearanceUserOptionsShowCascadeProperties", DataType = "boolean", IsRequired = false)]
	public TrimProperty<bool> ShowCascadeProperties
	{
		get
		{
			_ShowCascadeProperties = this.setPropertyValue(_ShowCascadeProperties, PropertyIds.AppearanceUserOptionsShowCascadeProperties);
			return _ShowCascadeProperties;
		}
		set
		{
			_ShowCascadeProperties = value;
		}
	}

	private TrimProperty<bool> _ShowCascadeProperties;

		/// <summary>
		/// SkinColour is a plain integer with no allowable values, while SkinMode just below is
		/// limited to SkinStyle names in the metadata.
		/// </summary>
		[DataMember(Name = "AppearanceUserOptionsSkinColour")]
		[ApiMember(Name = "AppearanceUserOptionsSkinColour", DataType = "integer", IsRequired = false)]
	public TrimProperty<int> SkinColour
	{
		get
		{
			_SkinColour = this.setPropertyValue(_SkinColour, PropertyIds.AppearanceUserOptionsSkinColour);
			return _SkinColour;
		}
		set
		{
			_SkinColour = value;
		}
	}

	private TrimProperty<int> _SkinColour;

		[DataMember(Name = "AppearanceUserOptionsSkinMode")]
		[ApiAllowableValues("AppearanceUserOptionsSkinMode", typeof(SkinStyle))]
		[ApiMember(Name = "AppearanceUserOptionsSkinMode", DataType = "string", IsRequired = false)]
	public TrimProperty<SkinStyle> SkinMode
	{
		get
		{
			_SkinMode = this.setPropertyValue(_SkinMode, PropertyIds.AppearanceUserOptionsSkinMode);
			return _SkinMode;
		}
		set
		{
			_SkinMode = value;
		}
	}

	private TrimProperty<SkinStyle> _SkinMode;

		/// <summary>
		/// The property is named Style, but its wire name is AppearanceUserOptionsStyle, following
		/// the class-prefix rule used for the rest.
		/// </summary>
		[DataMember(Name = "AppearanceUserOptionsStyle")]
		[ApiAllowableValues("AppearanceUserOptionsStyle", typeof(FrameAppearance))]
		[ApiMember(Name = "AppearanceUserOptionsStyle", DataType = "string", IsRequired = false)]
	public TrimProperty<FrameAppearance> Style
	{
		get
		{
			_Style = this.setPropertyValue(_Style, PropertyIds.AppearanceUserOptionsStyle);
			return _Style;
		}
		set
		{
			_Style = value;
		}
	}

	private TrimProperty<FrameAppearance> _Style;

		[DataMember(Name = "AppearanceUserOptionsUseExplorerForFavoriteClassifications")]
		[ApiMember(Name = "AppearanceUserOptionsUseExplorerForFavoriteClassifications", DataType = "boolean", IsRequired = false)]
	public TrimProperty<bool> UseExplorerForFavoriteClassifications
	{
		get
		{
			_UseExplorerForFavoriteClassifications = this.setPropertyValue(_UseExplorerForFavoriteClassifications, PropertyIds.AppearanceUserOptionsUseExplorerForFavoriteClassifications);
			return _UseExplorerForFavoriteClassifications;
		}
		set
		{
			_UseExplorerForFavoriteClassifications = value;
		}
	}

	private TrimProperty<bool> _UseExplorerForFavoriteClassifications;

		/// <summary>
		/// This is the last option of the appearance group. Every option here has the same three
		/// parts: attributes carrying the prefixed name, a getter routed through setPropertyValue
		/// with its PropertyIds key, and a private backing field.
		/// </summary>
		[DataMember(Name = "AppearanceUserOptionsUseModalForNewObjects")]
		[ApiMember(Name = "AppearanceUserOptionsUseModalForNewObjects", DataType = "boolean", IsRequired = false)]
	public TrimProperty<bool> UseModalForNewObjects
	{
		get
		{
			_UseModalForNewObjects = this.setPropertyValue(_UseModalForNewObjects, PropertyIds.AppearanceUserOptionsUseModalForNewObjects);
			return _UseModalForNewObjects;
		}
		set
		{
			_UseModalForNewObjects = value;
		}
	}

	private TrimProperty<bool> _UseModalForNewObjects;

    } // end class AppearanceUserOptions

    /// <summary>
    /// Declares no DataMember properties, so a POST to this route carries no option values in its
    /// body. The type still fixes the route and the UserOptionsResponse reply.
    /// </summary>
    [DataContract]
    [Route("/UserOptions/BlockedSearchMethods", Verbs = "POST"), ApiAttribute("Update BlockedSearchMethods", BodyParameter = 0)]
    public class BlockedSearchMethodsUserOptions: IUserOptions, IReturn<UserOptionsResponse>
    {
    } // end class BlockedSearchMethodsUserOptions

    /// <summary>
    /// Another group with no members. Its request carries no option fields, the same as
    /// BlockedSearchMethodsUserOptions.
    /// </summary>
    [DataContract]
    [Route("/UserOptions/CascadeProperties", Verbs = "POST"), ApiAttribute("Update CascadeProperties", BodyParameter = 0)]
    public class CascadePropertiesUserOptions: IUserOptions, IReturn<UserOptionsResponse>
    {
    } // end class CascadePropertiesUserOptions

    /// <summary>
    /// Has no members, like the two groups above, so only the route and reply type are defined.
    /// </summary>
    [DataContract]
    [Route("/UserOptions/CommandShortcuts", Verbs = "POST"), ApiAttribute("Update CommandShortcuts", BodyParameter = 0)]
    public class CommandShortcutsUserOptions: IUserOptions, IReturn<UserOptionsResponse>
    {
    } // end class CommandShortcutsUserOptions

    /// <summary>
    /// Holds a single boolean option, whose getter follows the same read-and-store pattern as the
    /// appearance group.
    /// </summary>
    [DataContract]
    [Route("/UserOptions/ConsignmentLog", Verbs = "POST"), ApiAttribute("Update ConsignmentLog", BodyParameter = 0)]
    public class ConsignmentLogUserOptions: IUserOptions, IReturn<UserOptionsResponse>
    {
		[DataMember(Name = "ConsignmentLogUserOptionsShowApprovals")]
		[ApiMember(Name = "ConsignmentLogUserOptionsShowApprovals", DataType = "boolean", IsRequired = false)]
	public TrimProperty<bool> ShowApprovals
	{
		get
		{
			// The key ConsignmentLogUserOptionsShowApprovals pairs with the wire name above. Its
			// prefix comes from this class, so it cannot collide with an appearance option of the
			// same short name.
			_ShowApprovals = this.setPropertyValue(_ShowApprovals, PropertyIds.ConsignmentLogUserOptionsShowApprovals);
			return _ShowApprovals;
		}
		set
		{
			_ShowApprovals = value;
		}
	}

	private TrimProperty<bool> _ShowApprovals;

    } // end class ConsignmentLogUserOptions

    /// <summary>
    /// Declares no options, so requests to this route carry no option fields.
    /// </summary>
    [DataContract]
    [Route("/UserOptions/CustomUserTypes", Verbs = "POST"), ApiAttribute("Update CustomUserTypes", BodyParameter = 0)]
    public class CustomUserTypesUserOptions: IUserOptions, IReturn<UserOptionsResponse>
    {
    } // end class CustomUserTypesUserOptions

    /// <summary>
    /// Holds a single integer option, documented as optional with no range given.
    /// </summary>
    [DataContract]
    [Route("/UserOptions/DashboardConfig", Verbs = "POST"), ApiAttribute("Update DashboardConfig", BodyParameter = 0)]
    public class DashboardConfigUserOptions: IUserOptions, IReturn<UserOptionsResponse>
    {
		[DataMember(Name = "DashboardConfigUserOptionsItemLimit")]
		[ApiMember(Name = "DashboardConfigUserOptionsItemLimit", DataType = "integer", IsRequired = false)]
	public TrimProperty<int> ItemLimit
	{
		get
		{
			// As in every other getter, ItemLimit is replaced by setPropertyValue's result before
			// it is returned.
			_ItemLimit = this.setPropertyValue(_ItemLimit, PropertyIds.DashboardConfigUserOptionsItemLimit);
			return _ItemLimit;
		}
		set
		{
			_ItemLimit = value;
		}
	}

	private TrimProperty<int> _ItemLimit;

    } // end class DashboardConfigUserOptions

    /// <summary>
    /// This is the largest group here. It mixes boolean flags, one enum option and three
    /// object-typed references.
    /// </summary>
    [DataContract]
    [Route("/UserOptions/DroppedFiles", Verbs = "POST"), ApiAttribute("Update DroppedFiles", BodyParameter = 0)]
    public class DroppedFilesUserOptions: IUserOptions, IReturn<UserOptionsResponse>
    {
		[DataMember(Name = "DroppedFilesUserOptionsAddAllDocsToRecent")]
		[ApiMember(Name = "DroppedFilesUserOptionsAddAllDocsToRecent", DataType = "boolean", IsRequired = false)]
	public TrimProperty<bool> AddAllDocsToRecent
	{
		get
		{
			_AddAllDocsToRecent = this.setPropertyValue(_AddAllDocsToRecent, PropertyIds.DroppedFilesUserOptionsAddAllDocsToRecent);
			return _AddAllDocsToRecent;
		}
		set
		{
			_AddAllDocsToRecent = value;
		}
	}

	private TrimProperty<bool> _AddAllDocsToRecent;

		[DataMember(Name = "DroppedFilesUserOptionsAutoViewDocuments")]
		[ApiMember(Name = "DroppedFilesUserOptionsAutoViewDocuments", DataType = "boolean", IsRequired = false)]
	public TrimProperty<bool> AutoViewDocuments
	{
		get
		{
			_AutoViewDocuments = this.setPropertyValue(_AutoViewDocuments, PropertyIds.DroppedFilesUserOptionsAutoViewDocuments);
			return _AutoViewDocuments;
		}
		set
		{
			_AutoViewDocuments = value;
		}
	}

	private TrimProperty<bool> _AutoViewDocuments;

		/// <summary>
		/// CheckinAs is a CheckinStyleRef documented with DataType object, so clients send a nested
		/// object rather than a scalar. It still goes through setPropertyValue, the same as the
		/// wrapped scalar options.
		/// </summary>
		[DataMember(Name = "DroppedFilesUserOptionsCheckinAs")]
		[ApiMember(Name = "DroppedFilesUserOptionsCheckinAs", DataType = "object", IsRequired = false)]
	public CheckinStyleRef CheckinAs
	{
		get
		{
			_CheckinAs = this.setPropertyValue(_CheckinAs, PropertyIds.DroppedFilesUserOptionsCheckinAs);
			return _CheckinAs;
		}
		set
		{
			_CheckinAs = value;
		}
	}

	private CheckinStyleRef _CheckinAs;

		[DataMember(Name = "DroppedFilesUserOptionsConfirmCheckIn")]
		[ApiMember(Name = "DroppedFilesUserOptionsConfirmCheckIn", DataType = "boolean", IsRequired = false)]
	public TrimProperty<bool> ConfirmCheckIn
	{
		get
		{
			_ConfirmCheckIn = this.setPropertyValue(_ConfirmCheckIn, PropertyIds.DroppedFilesUserOptionsConfirmCheckIn);
			return _ConfirmCheckIn;
		}
		set
		{
			_ConfirmCheckIn = value;
		}
	}

	private TrimProperty<bool> _ConfirmCheckIn;

		/// <summary>
		/// Container is a RecordRef sent as an object. Its getter replaces the stored reference
		/// with setPropertyValue's result on every read.
		/// </summary>
		[DataMember(Name = "DroppedFilesUserOptionsContainer")]
		[ApiMember(Name = "DroppedFilesUserOptionsContainer", DataType = "object", IsRequired = false)]
	public RecordRef Container
	{
		get
		{
			_Container = this.setPropertyValue(_Container, PropertyIds.DroppedFilesUserOptionsContainer);
			return _Container;
		}
		set
		{
			_Container = value;
		}
	}

	private RecordRef _Container;

		/// <summary>
		/// DeleteFromDisk is only a boolean option in this type, and nothing here acts on its
		/// value.
		/// </summary>
		[DataMember(Name = "DroppedFilesUserOptionsDeleteFromDisk")]
		[ApiMember(Name = "DroppedFilesUserOptionsDeleteFromDisk", DataType = "boolean", IsRequired = false)]
	public TrimProperty<bool> DeleteFromDisk
	{
		get
		{
			_DeleteFromDisk = this.setPropertyValue(_DeleteFromDisk, PropertyIds.DroppedFilesUserOptionsDeleteFromDisk);
			return _DeleteFromDisk;
		}
		set
		{
			_DeleteFromDisk = value;
		}
	}

	private TrimProperty<bool> _DeleteFromDisk;

		[DataMember(Name = "DroppedFilesUserOptionsDisplayDataEntryForm")]
		[ApiMember(Name = "DroppedFilesUserOptionsDisplayDataEntryForm", DataType = "boolean", IsRequired = false)]
	public TrimProperty<bool> DisplayDataEntryForm
	{
		get
		{
			_DisplayDataEntryForm = this.setPropertyValue(_DisplayDataEntryForm, PropertyIds.DroppedFilesUserOptionsDisplayDataEntryForm);
			return _DisplayDataEntryForm;
		}
		set
		{
			_DisplayDataEntryForm = value;
		}
	}

	private TrimProperty<bool> _DisplayDataEntryForm;

		/// <summary>
		/// The enum type is EmailUpdateStyles, plural, and its members make up the allowable values
		/// listed in the metadata.
		/// </summary>
		[DataMember(Name = "DroppedFilesUserOptionsEmailUpdateStyle")]
		[ApiAllowableValues("DroppedFilesUserOptionsEmailUpdateStyle", typeof(EmailUpdateStyles))]
		[ApiMember(Name = "DroppedFilesUserOptionsEmailUpdateStyle", DataType = "string", IsRequired = false)]
	public TrimProperty<EmailUpdateStyles> EmailUpdateStyle
	{
		get
		{
			_EmailUpdateStyle = this.setPropertyValue(_EmailUpdateStyle, PropertyIds.DroppedFilesUserOptionsEmailUpdateStyle);
			return _EmailUpdateStyle;
		}
		set
		{
			_EmailUpdateStyle = value;
		}
	}

	private TrimProperty<EmailUpdateStyles> _EmailUpdateStyle;

		/// <summary>
		/// RecordType is a RecordTypeRef object option, the third reference-typed member of this
		/// group after CheckinAs and Container.
		/// </summary>
		[DataMember(Name = "DroppedFilesUserOptionsRecordType")]
		[ApiMember(Name = "DroppedFilesUserOptionsRecordType", DataType = "object", IsRequired = false)]
	public RecordTypeRef RecordType
	{
		get
		{
			_RecordType = this.setPropertyValue(_RecordType, PropertyIds.DroppedFilesUserOptionsRecordType);
			return _RecordType;
		}
		set
		{
			_RecordType = value;
		}
	}

	private RecordTypeRef _RecordType;

		[DataMember(Name = "DroppedFilesUserOptionsRemoveEmptyOfflineFolder")]
		[ApiMember(Name = "DroppedFilesUserOptionsRemoveEmptyOfflineFolder", DataType = "boolean", IsRequired = false)]
	public TrimProperty<bool> RemoveEmptyOfflineFolder
	{
		get
		{
			_RemoveEmptyOfflineFolder = this.setPropertyValue(_RemoveEmptyOfflineFolder, PropertyIds.DroppedFilesUserOptionsRemoveEmptyOfflineFolder);
			return _RemoveEmptyOfflineFolder;
		}
		set
		{
			_RemoveEmptyOfflineFolder = value;
		}
	}

	private TrimProperty<bool> _RemoveEmptyOfflineFolder;

		/// <summary>
		/// The last member of the dropped-files group, a boolean with its own key and field like
		/// the other flags.
		/// </summary>
		[DataMember(Name = "DroppedFilesUserOptionsUseDefaultRecordTypeInOffice")]
		[ApiMember(Name = "DroppedFilesUserOptionsUseDefaultRecordTypeInOffice", DataType = "boolean", IsRequired = false)]
	public TrimProperty<bool> UseDefaultRecordTypeInOffice
	{
		get
		{
			_UseDefaultRecordTypeInOffice = this.setPropertyValue(_UseDefaultRecordTypeInOffice, PropertyIds.DroppedFilesUserOptionsUseDefaultRecordTypeInOffice);
			return _UseDefaultRecordTypeInOffice;
		}
		set
		{
			_UseDefaultRecordTypeInOffice = value;
		}
	}

	private TrimProperty<bool> _UseDefaultRecordTypeInOffice;

    } // end class DroppedFilesUserOptions

    /// <summary>
    /// This group holds one string filter and five boolean flags, each documented as optional.
    /// </summary>
    [DataContract]
    [Route("/UserOptions/DroppedFolders", Verbs = "POST"), ApiAttribute("Update DroppedFolders", BodyParameter = 0)]
    public class DroppedFoldersUserOptions: IUserOptions, IReturn<UserOptionsResponse>
    {
		/// <summary>
		/// DocumentTypeFilter is free text in the metadata with no allowable values. It is held as
		/// a TrimStringProperty, like DblClickExtLinkName.
		/// </summary>
		[DataMember(Name = "DroppedFoldersUserOptionsDocumentTypeFilter")]
		[ApiMember(Name = "DroppedFoldersUserOptionsDocumentTypeFilter", DataType = "string", IsRequired = false)]
	public TrimStringProperty DocumentTypeFilter
	{
		get
		{
			_DocumentTypeFilter = this.setPropertyValue(_DocumentTypeFilter, PropertyIds.DroppedFoldersUserOptionsDocumentTypeFilter);
			return _DocumentTypeFilter;
		}
		set
		{
			_DocumentTypeFilter = value;
		}
	}

	private TrimStringProperty _DocumentTypeFilter;

		[DataMember(Name = "DroppedFoldersUserOptionsShowBinaryFiles")]
		[ApiMember(Name = "DroppedFoldersUserOptionsShowBinaryFiles", DataType = "boolean", IsRequired = false)]
	public TrimProperty<bool> ShowBinaryFiles
	{
		get
		{
			_ShowBinaryFiles = this.setPropertyValue(_ShowBinaryFiles, PropertyIds.DroppedFoldersUserOptionsShowBinaryFiles);
			return _ShowBinaryFiles;
		}
		set
		{
			_ShowBinaryFiles = value;
		}
	}

	private TrimProperty<bool> _ShowBinaryFiles;

		[DataMember(Name = "DroppedFoldersUserOptionsShowHiddenFiles")]
		[ApiMember(Name = "DroppedFoldersUserOptionsShowHiddenFiles", DataType = "boolean", IsRequired = false)]
	public TrimProperty<bool> ShowHiddenFiles
	{
		get
		{
			_ShowHiddenFiles = this.setPropertyValue(_ShowHiddenFiles, PropertyIds.DroppedFoldersUserOptionsShowHiddenFiles);
			return _ShowHiddenFiles;
		}
		set
		{
			_ShowHiddenFiles = value;
		}
	}

	private TrimProperty<bool> _ShowHiddenFiles;

		[DataMember(Name = "DroppedFoldersUserOptionsShowReferenceFiles")]
		[ApiMember(Name = "DroppedFoldersUserOptionsShowReferenceFiles", DataType = "boolean", IsRequired = false)]
	public TrimProperty<bool> ShowReferenceFiles
	{
		get
		{
			_ShowReferenceFiles = this.setPropertyValue(_ShowReferenceFiles, PropertyIds.DroppedFoldersUserOptionsShowReferenceFiles);
			return _ShowReferenceFiles;
		}
		set
		{
			_ShowReferenceFiles = value;
		}
	}

	private TrimProperty<bool> _ShowReferenceFiles;

		[DataMember(Name = "DroppedFoldersUserOptionsShowRenditionFiles")]
		[ApiMember(Name = "DroppedFoldersUserOptionsShowRenditionFiles", DataType = "boolean", IsRequired = false)]
	public TrimProperty<bool> ShowRenditionFiles
	{
		get
		{
			_ShowRenditionFiles = this.setPropertyValue(_ShowRenditionFiles, PropertyIds.DroppedFoldersUserOptionsShowRenditionFiles);
			return _ShowRenditionFiles;
		}
		set
		{
			_ShowRenditionFiles = value;
		}
	}

	private TrimProperty<bool> _ShowRenditionFiles;

		/// <summary>
		/// This is the last member in the document. Each Show flag in this group has its own
		/// PropertyIds key and field, so the five flags are read and stored independently.
		/// </summary>
		[DataMember(Name = "DroppedFoldersUserOptionsShowSystemFiles")]
		[ApiMember(Name = "DroppedFoldersUserOptionsShowSystemFiles", DataType = "boolean", IsRequired = false)]
	public TrimProperty<bool> ShowSystemFiles
	{
		get
		{
			_ShowSystemFiles = this.setPropertyValue(_ShowSystemFiles, PropertyIds.DroppedFoldersUserOptionsShowSystemFiles);
			return _ShowSystemFiles;
		}
		set
		{
			_ShowSystemFiles = value;
		}
	}

	private TrimProperty<bool> _ShowSystemFiles;

    } // end class DroppedFoldersUserOptions


} // end namespace IXVEVO.GARROLOR.ServiceModel
