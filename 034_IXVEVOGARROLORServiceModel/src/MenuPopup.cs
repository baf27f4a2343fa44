/*
 * Data contracts exchanged with the service: menu popups, email parts, document input and extract
 * options, search clause definitions, classified-security details, search stack entries, access
 * control settings and a search definition. Under DataContract rules only members tagged
 * DataMember are serialized, and every property here carries that tag. Search stack entries share
 * a base class with IsOperator and IsSearchClause flags. The clause and operator subclasses each
 * set their own flag in their constructor, so code reading a mixed stack can tell the entries
 * apart by the flags alone. The access control types create their collections up front, so those
 * start empty rather than null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
  /// <summary>
  /// Represents a pop-up menu.
  /// </summary>
  [DataContract]
  [SDKObject()]
  public class MenuPopup : MenuItem
  {
    /// <summary>
    /// ItemCount is a separate member, and nothing in this class keeps it equal to Items.Length, so
    /// whoever fills the popup sets both. MenuPopup is itself a MenuItem, so Items can hold further
    /// popups, which gives nested menus.
    /// </summary>
    [DataMember]
    public int ItemCount { get; set; }
    [DataMember]
    public string MenuText { get; set; }
    [DataMember]
    public MenuItem[] Items { get; set; }
    [DataMember]
    public MenuPopupIds PopupId { get; set; }
    [DataMember]
    public string CustomPopupId { get; set; }
  }

  /// <summary>
  /// Represents a participant in an email.
  /// </summary>
  [DataContract]
  [SDKObject()]
  public class EmailParticipant
  {
    /// <summary>
    /// All three members are unchecked strings, so a participant can arrive with any of them null.
    /// </summary>
    [DataMember]
    public string MailType { get; set; }
    [DataMember]
    public string DisplayName { get; set; }
    [DataMember]
    public string MailAddress { get; set; }
  }

  /// <summary>
  /// Represents an email attachment.
  /// </summary>
  [DataContract]
  [SDKObject()]
  public class EmailAttachment
  {
    [DataMember]
    public string DisplayName { get; set; }
    [DataMember]
    public string InputFile { get; set; }
  }

  /// <summary>
  /// Represents the document input parameters used to save, revise, or check-in a record.
  /// </summary>
  [DataContract]
  [SDKObject()]
  public class InputDocument
  {
    /// <summary>
    /// There is no constructor. Until a caller sets them, strings start null, bools false, and the
    /// long size and Uri members 0.
    /// </summary>
    [DataMember]
    public string MessageId { get; set; }
    [DataMember]
    public string ConversationId { get; set; }
    [DataMember]
    public bool UpdateOfflineRecord { get; set; }
    [DataMember]
    public string CheckinAs { get; set; }
    [DataMember]
    public bool IsOfflineRecord { get; set; }
    [DataMember]
    public OfflineRecordRef OfflineRecord { get; set; }
    /// <summary>
    /// The AlreadyInStore values and the ExternalStore values each form a group, and each group has
    /// its own flag, IsAlreadyInStore or IsExternalStoreItem.
    /// </summary>
    [DataMember]
    public long AlreadyInStoreSize { get; set; }
    [DataMember]
    public string AlreadyInStoreExtension { get; set; }
    [DataMember]
    public string AlreadyInStoreID { get; set; }
    [DataMember]
    public long AlreadyInStoreUri { get; set; }
    [DataMember]
    public bool IsAlreadyInStore { get; set; }
    [DataMember]
    public string ExternalExtension { get; set; }
    [DataMember]
    public string ExternalStoreId { get; set; }
    [DataMember]
    public bool IsExternalStoreItem { get; set; }
    [DataMember]
    public TrimDateTime ReceivedDate { get; set; }
    [DataMember]
    public TrimDateTime SentDate { get; set; }
    [DataMember]
    public string Content { get; set; }
    [DataMember]
    public string Subject { get; set; }
    [DataMember]
    public bool TimesAreUniversal { get; set; }
    [DataMember]
    public bool IsMailMessage { get; set; }
    [DataMember]
    public string Name { get; set; }
  }

  /// <summary>
  /// Represents the document output parameters used to extract an electronic document.
  /// </summary>
  [DataContract]
  [SDKObject()]
  public class ExtractDocument
  {
    /// <summary>
    /// Nothing in this class ties HasOleLinks to ConvertToZipIfHasOleLinks; each is set on its own.
    /// </summary>
    [DataMember]
    public string HTMLFooter { get; set; }
    [DataMember]
    public string HTMLHeader { get; set; }
    [DataMember]
    public string HighlightBackgroundColour { get; set; }
    [DataMember]
    public string HighlightForegroundColour { get; set; }
    [DataMember]
    public string HighlightWords { get; set; }
    [DataMember]
    public bool ConvertToHTML { get; set; }
    [DataMember]
    public string CheckoutAs { get; set; }
    [DataMember]
    public bool IsTRIMMail { get; set; }
    [DataMember]
    public bool ConvertToZipIfHasOleLinks { get; set; }
    [DataMember]
    public bool HasOleLinks { get; set; }
    [DataMember]
    public bool ForWebBrowserViewing { get; set; }
    [DataMember]
    public TrimDateTime FileDateTimeModified { get; set; }
    /// <summary>
    /// FileSize is a long, so sizes beyond the int limit of about 2.1 billion still fit.
    /// </summary>
    [DataMember]
    public long FileSize { get; set; }
    [DataMember]
    public string FileType { get; set; }
    [DataMember]
    public string FileName { get; set; }
  }

  /// <summary>
  /// Definition of search clause
  /// </summary>
  [DataContract]
  [SDKObject()]
  public class SearchClauseDef
  {
    /// <summary>
    /// The definition's Id uses the same SearchClauseIds type as TrimSearchClause.ClauseId, so a
    /// clause can be matched to its definition by value.
    /// </summary>
    [DataMember]
    public bool NeedsSubQueryObjectTypeParameter { get; set; }
    [DataMember]
    public bool NeedsAccessControlTypeParameter { get; set; }
    [DataMember]
    public SearchParameterFormats SearchParameterFormat { get; set; }
    [DataMember]
    public SearchClauseGroup MethodGroup { get; set; }
    [DataMember]
    public PropertyIds BasedOnProperty { get; set; }
    [DataMember]
    public BaseObjectTypes OnlyForType { get; set; }
    [DataMember]
    public string Caption { get; set; }
    [DataMember]
    public string InternalName { get; set; }
    [DataMember]
    public Icons Icon { get; set; }
    [DataMember]
    public string Name { get; set; }
    [DataMember]
    public SearchClauseIds Id { get; set; }
    [DataMember]
    public bool CanSort { get; set; }
    [DataMember]
    public BaseObjectTypes ObjectTypeParameter { get; set; }
    [DataMember]
    public string ToolTip { get; set; }
    [DataMember]
    public string ParametersTooltip { get; set; }
    [DataMember]
    public string SortToolTip { get; set; }
    [DataMember]
    public string DefaultValue { get; set; }
    [DataMember]
    public AllEnumerations EnumTypeParameter { get; set; }
    [DataMember]
    public bool IsBlocked { get; set; }
    }

  /// <summary>
  /// Classified-security details. The downgrade and declassify halves carry matching members:
  /// Instructions, Text, Date, Years, a RecordDeclassifyTypes value and a scheduled date.
  /// </summary>
  [DataContract]
  [SDKObject()]
  public class ClassifiedSecurity
  {
    [DataMember]
    public LocationRef LastReviewedBy { get; set; }
    [DataMember]
    public TrimDateTime LastReviewedOn { get; set; }
    [DataMember]
    public string LastUpdatedDescription { get; set; }
    [DataMember]
    public string LastUpdatedReason { get; set; }
    [DataMember]
    public LocationRef LastUpdatedBy { get; set; }
    [DataMember]
    public TrimDateTime LastUpdatedOn { get; set; }
    [DataMember]
    public string DowngradeInstructions { get; set; }
    [DataMember]
    public string DowngradeText { get; set; }
    [DataMember]
    public TrimDateTime DowngradeDate { get; set; }
    /// <summary>
    /// DowngradeYears and DeclassifyYears are short, so neither can exceed 32767.
    /// </summary>
    [DataMember]
    public short DowngradeYears { get; set; }
    [DataMember]
    public RecordDeclassifyTypes DowngradeType { get; set; }
    [DataMember]
    public TrimDateTime ScheduledDowngradeDate { get; set; }
    [DataMember]
    public string DeclassifyInstructions { get; set; }
    [DataMember]
    public string DeclassifyText { get; set; }
    [DataMember]
    public TrimDateTime DeclassifyDate { get; set; }
    [DataMember]
    public short DeclassifyYears { get; set; }
    [DataMember]
    public RecordDeclassifyTypes DeclassifyType { get; set; }
    [DataMember]
    public TrimDateTime ScheduledDeclassificationDate { get; set; }
    /// <summary>
    /// This array holds whole SecurityGuide objects, while the reviewer and updater members hold
    /// LocationRef references.
    /// </summary>
    [DataMember]
    public SecurityGuide[] DerivedFromGuideEntries { get; set; }
    [DataMember]
    public string DerivedFrom { get; set; }
    [DataMember]
    public TrimDateTime ClassifiedOn { get; set; }
    [DataMember]
    public string ClassifyingAgency { get; set; }
    [DataMember]
    public string ClassifiedBy { get; set; }
    [DataMember]
    public string ReasonForClassification { get; set; }
    [DataMember]
    public SecurityLevelRef InitialSecurityLevel { get; set; }
    [DataMember]
    public string PrimordialSecurity { get; set; }
  }

  /// <summary>
  /// Represents an item on the search stack. Actually a search clause or search operator.
  /// </summary>
  [DataContract]
  [SDKObject()]
  public class TrimSearchStackItem : ITrimSearchStackItem
  {
    /// <summary>
    /// Both flags default to false, and both stay publicly settable. A bare TrimSearchStackItem
    /// therefore reads as neither a clause nor an operator.
    /// </summary>
    [DataMember]
    public bool IsOperator { get; set; }
    [DataMember]
    public bool IsSearchClause { get; set; }
  }

  /// <summary>
  /// Represents a search criteria clause which can be put onto the search stack.
  /// </summary>
  [DataContract]
  [SDKObject()]
  public class TrimSearchClause : TrimSearchStackItem
  {
    [DataMember]
    public int AccessControlType { get; set; }
    [DataMember]
    public SearchClauseIds ClauseId { get; set; }
    [DataMember]
    public ComparisonType ComparisonOperator { get; set; }
    [DataMember]
    public string CriteriaString { get; set; }
    [DataMember]
    public string ParameterCaption { get; set; }
    [DataMember]
    public string ShortParameterCaption { get; set; }
    [DataMember]
    public TrimMainObject CriteriaObject { get; set; }
    [DataMember]
    public FieldDefinitionRef Field { get; set; }
    [DataMember]
    public bool IsFieldSearch { get; set; }
    [DataMember]
    public bool IsNegated { get; set; }
    [DataMember]
    public string[] LookupValues { get; set; }
    [DataMember]
    public AllEnumerations EnumName { get; set; }
    [DataMember]
    public FormEnumItem[] EnumItems { get; set; }
    [DataMember]
    public BaseObjectTypes TrimType { get; set; }

    /// <summary>
    /// Sets IsSearchClause so a clause is marked as one as soon as it is built. IsOperator stays
    /// false.
    /// </summary>
    public TrimSearchClause()
    {
      IsSearchClause = true;
    }
  }

  /// <summary>
  /// Represents a search stack operator which can be put onto the serch stack.
  /// </summary>
  [DataContract]
  [SDKObject()]
  public class TrimSearchOperator : TrimSearchStackItem
  {
    [DataMember]
    public TrimSearchOperatorType OperatorType { get; set; }

    /// <summary>
    /// Sets IsOperator and leaves IsSearchClause false, mirroring the clause constructor. For
    /// either subclass exactly one flag is true on creation.
    /// </summary>
    public TrimSearchOperator()
    {
      IsOperator = true;
    }
  }

  /// <summary>
  /// Access control function
  /// </summary>
  [DataContract]
  [SDKObject()]
  public class TrimAccessControlFunction
  {
    [DataMember]
    public string AsString { get; set; }
    [DataMember]
    public string Caption { get; set; }
    [DataMember]
    public AccessControlSettings Setting { get; set; }
    [DataMember]
    public AccessReferenceStyle ReferenceStyle { get; set; }
    [DataMember]
    public List<LocationRef> AccessLocations { get; set; }

    /// <summary>
    /// Starting with an empty list lets callers add locations without a null check. Setting starts
    /// as Private and stays so until a caller changes it.
    /// </summary>
    public TrimAccessControlFunction()
    {
      AccessLocations = new List<LocationRef>();
      Setting = AccessControlSettings.Private;
    }
  }

  [DataContract]
  [SDKObject()]
  public class TrimAccessControlList
  {
    /// <summary>
    /// FunctionEnum is not set in the constructor, so it starts at the enum's zero value.
    /// </summary>
    [DataMember]
    public AllEnumerations FunctionEnum { get; set; }
    [DataMember]
    public FunctionProfilesDictionary FunctionProfiles { get; set; }

    /// <summary>
    /// Creating the dictionary here means a new list can take function profiles straight away
    /// instead of first needing one assigned.
    /// </summary>
    public TrimAccessControlList()
    {
      FunctionProfiles = new FunctionProfilesDictionary();
    }
  }

  /// <summary>
  /// Encapsulate all the stuff in a search
  /// </summary>
  [DataContract]
  [SDKObject()]
  public class TrimSearchDefinition
  {
    /// <summary>
    /// No constructor sets either member, so a new definition has a null stack and a null property
    /// array until both are assigned.
    /// </summary>
    [DataMember]
    public TrimSearchStack SearchStack { get; set; }
    [DataMember]
    public PropertyOrFieldDef[] SearchResultsProperties { get; set; }
  }
}
