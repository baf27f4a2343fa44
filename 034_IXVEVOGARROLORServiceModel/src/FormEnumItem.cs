using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// This is the class that represents an enumerated value in a serialiseable
    /// way.
    /// </summary>
    [DataContract]
    [SDKObject]
    public class FormEnumItem
    {
        /// <summary>
        /// This is a string version of the enumerated name.
        /// </summary>
        /// <remarks>
        /// This assumes that the Enum item name has been cleaned to be a valid string only.
        /// </remarks>
        [DataMember]
        public string Caption { get; set; }

        /// <summary>
        /// The name of the enumerated item associated with this object
        /// </summary>
        /// <remarks>
        /// This assumes that the Enum item name has been cleaned to be a valid string only.
        /// </remarks>
        [DataMember]
        public string Name { get; set; }
    }

    /// <summary>
    /// This represents a Field in a serialisable way
    /// </summary>
    [DataContract]
    [SDKObject]
    public class PageItemField : PageItemPropertyAndFieldBase
    {
        /// <summary>
        /// Field URI when a system field
        /// </summary>
        [DataMember]
        public Int64 Uri { get; set; }

        /// <summary>
        /// LookupSet Uri if this si a LookupSet field
        /// </summary>
        [DataMember]
        public Int64 LookupSetUri { get; set; }

        /// <summary>
        /// LookupSet Caption if this si a LookupSet field
        /// </summary>
        [DataMember]
        public string LookupSetName { get; set; }

        /// <summary>
        /// A list of valid values for the LookupSet
        /// </summary>
        [DataMember]
        public string[] LookupValues { get; set; }

        /// <summary>
        /// The SearchClause that is the Name Search for this Field
        /// </summary>
        [DataMember]
        public string SearchClauseName { get; set; }
    }

    /// <summary>
    /// A property entry on a page. The VisibleWhenFalse and HiddenWhenFalse lists belong with
    /// IsVisibilityController, and DisabledWhenFalse belongs with IsDisabilityController, so read
    /// each list together with its flag.
    /// </summary>
    [DataContract]
    [SDKObject]
    public class PageItemProperty : PageItemPropertyAndFieldBase
    {
        /// <summary>
        /// The EnumName if this is an enumerated property
        /// </summary>
        [DataMember]
        public AllEnumerations EnumName { get; set; }

        /// <summary>
        /// The items of the enumeration named in EnumName, given as Caption and Name pairs.
        /// </summary>
        [DataMember]
        public FormEnumItem[] EnumItems { get; set; }

        /// <summary>
        /// Flag to indicate if this is a visibility controller, and thus the Visible and Hidden when False elements are supplied
        /// </summary>
        [DataMember]
        public bool IsVisibilityController { get; set; }

        /// <summary>
        /// Flag to indicate if this is a special control features like Title name of EMail Address, and provide details of cross exclusion
        /// </summary>
        [DataMember]
        public bool IsSpecialControl { get; set; }

        /// <summary>
        /// A comma separated list of Ids of Controls to Show when this controller is False
        /// </summary>
        [DataMember]
        public string VisibleWhenFalse { get; set; }

        /// <summary>
        /// A comma separated list of Ids of Controls to hide when this controller is False
        /// </summary>
        [DataMember]
        public string HiddenWhenFalse { get; set; }

        /// <summary>
        /// Flag to indicate that this control dictates if its target is disabled
        /// substitutes for the disabled AllowChanges property of controls
        /// </summary>
        [DataMember]
        public bool IsDisabilityController { get; set; }

        /// <summary>
        /// A comma separated list of Ids of Controls to disable when this controller is False
        /// </summary>
        [DataMember]
        public string DisabledWhenFalse { get; set; }
    }
    /// <summary>
    /// Static text on a page; IsBold and IsItalic only affect how Value is shown.
    /// </summary>
    [DataContract]
    [SDKObject]
    public class PageItemText : PageItem
    {
        [DataMember]
        public bool IsBold { get; set; }
        [DataMember]
        public bool IsItalic { get; set; }
        [DataMember]
        public string Value { get; set; }
    }

    /// <summary>
    /// Security level and caveats of an object. When modifying, CaveatsToAdd and CaveatsToRemove
    /// are used if set, and Caveats otherwise, so a client that only changes Caveats must leave
    /// both of those lists null.
    /// </summary>
    [DataContract]
    [SDKObject]
    public class TrimSecurityProfile
    {
        /// <summary>
        /// Nullable, so "not supplied" stays distinct from false.
        /// </summary>
        [DataMember]
        public bool? AlwaysHighest { get; set; }       //Is it Always Highest when on a new object?
        [DataMember]
        public string AsEmailString { get; set; }      //String representation including Level and any Caveats
        [DataMember]
        public string AsString { get; set; }           //String representation including Level and any Caveats
        [DataMember]
        public SecurityLevelRef SecurityLevel { get; set; }       //If this is Unclassified, there will be an empty string - no point an error telling you you dont have that level.
        /// <summary>
        /// A newly constructed profile starts with an empty list rather than null.
        /// </summary>
        [DataMember]
        public List<SecurityCaveatRef> Caveats { get; set; } = new List<SecurityCaveatRef>();       //Empty if they have none, no Blank for no security, that is done in the Security Object itself

        //For modification, set these otherwise the Caveats are used instead
        [DataMember]
        public List<SecurityCaveatRef> CaveatsToAdd { get; set; }     //Caveats to add
        /// <summary>
        /// Null by default, unlike Caveats; a null list here counts as "not set", which is what
        /// makes Caveats the one applied.
        /// </summary>
        [DataMember]
        public List<SecurityCaveatRef> CaveatsToRemove { get; set; }  //Caveats to remove

    }

    /// <summary>
    /// Icon reference made of the Icons Id plus separate source flags; the flags are independent
    /// bools, so a client must read each one rather than assume exactly one is true.
    /// </summary>
    [DataContract]
    [SDKObject]
    public class TrimIcon
    {
        [DataMember]
        public bool IsFileTypeIcon { get; set; }
        [DataMember]
        public bool IsInternalIcon { get; set; }
        [DataMember]
        public bool IsExternalIcon { get; set; }
        [DataMember]
        public bool IsValid { get; set; }
        [DataMember]
        public string FileType { get; set; }
        [DataMember]
        public Icons Id { get; set; }
        [DataMember]
        public Int64 Hash { get; set; }
    }

    /// <summary>
    /// Carries the identity, caption and format members of PropertyDef, without its grid, view-pane
    /// and edit flags.
    /// </summary>
    [DataContract]
    [SDKObject]
    public class UserOptionPropertyDef
    {
        [DataMember]
        public PropertyOrFieldFormat PFFormat { get; set; }
        [DataMember]
        public AllEnumerations EnumType { get; set; }
        [DataMember]
        public BaseObjectTypes ObjectType { get; set; }
        [DataMember]
        public PropertyFormats Format { get; set; }
        [DataMember]
        public string CaptionShort { get; set; }
        [DataMember]
        public string Caption { get; set; }
        [DataMember]
        public PropertyIds Id { get; set; }
    }
    /// <summary>
    /// Definition of a property. PropertyValue repeats these members, adding IsModified and
    /// omitting CanModify. It does not inherit from this type, so a member added here is not
    /// carried by PropertyValue unless it is added there too.
    /// </summary>
    [DataContract]
    [SDKObject]
    public class PropertyDef
    {
        [DataMember]
        public bool CanView { get; set; }
        [DataMember]
        public SearchClauseIds SearchClauseId { get; set; }
        [DataMember]
        public bool IsDefaultDataGridColumn { get; set; }
        [DataMember]
        public bool IsDataGridColumn { get; set; }
        [DataMember]
        public string FalseString { get; set; }
        [DataMember]
        public string TrueString { get; set; }
        [DataMember]
        public Int32 Length { get; set; }
        [DataMember]
        public PropertyOrFieldFormat PFFormat { get; set; }
        [DataMember]
        public bool IsExposedInSDK { get; set; }
        [DataMember]
        public string InternalName { get; set; }
        [DataMember]
        public bool IsNameProperty { get; set; }
        [DataMember]
        public AllEnumerations EnumType { get; set; }
        [DataMember]
        public BaseObjectTypes ObjectType { get; set; }
        [DataMember]
        public PropertyFormats Format { get; set; }
        [DataMember]
        public bool IsOkForDataEntry { get; set; }
        [DataMember]
        public bool IsDefaultForViewPane { get; set; }
        [DataMember]
        public bool IsOkForViewPane { get; set; }
        [DataMember]
        public bool IsReadOnly { get; set; }
        [DataMember]
        public IconDisplayMode IconDefaultMode { get; set; }
        [DataMember]
        public StringDisplayAlignment StringAlignment { get; set; }
        [DataMember]
        public PropertySortMode SortMode { get; set; }
        [DataMember]
        public string CaptionShort { get; set; }
        [DataMember]
        public string Caption { get; set; }
        [DataMember]
        public PropertyIds Id { get; set; }
        [DataMember]
        public bool CanModify { get; set; }
    }
    /// <summary>
    /// The same members as PropertyDef plus IsModified, declared separately rather than inherited;
    /// keep the two in step by hand.
    /// </summary>
    [DataContract]
    [SDKObject]
    public class PropertyValue
    {
        [DataMember]
        public bool IsModified { get; set; }
        [DataMember]
        public bool CanView { get; set; }
        [DataMember]
        public SearchClauseIds SearchClauseId { get; set; }
        [DataMember]
        public bool IsDefaultDataGridColumn { get; set; }
        [DataMember]
        public bool IsDataGridColumn { get; set; }
        [DataMember]
        public string FalseString { get; set; }
        [DataMember]
        public string TrueString { get; set; }
        [DataMember]
        public Int32 Length { get; set; }
        [DataMember]
        public PropertyOrFieldFormat PFFormat { get; set; }
        [DataMember]
        public bool IsExposedInSDK { get; set; }
        [DataMember]
        public string InternalName { get; set; }
        [DataMember]
        public bool IsNameProperty { get; set; }
        [DataMember]
        public AllEnumerations EnumType { get; set; }
        [DataMember]
        public BaseObjectTypes ObjectType { get; set; }
        [DataMember]
        public PropertyFormats Format { get; set; }
        [DataMember]
        public bool IsOkForDataEntry { get; set; }
        [DataMember]
        public bool IsDefaultForViewPane { get; set; }
        [DataMember]
        public bool IsOkForViewPane { get; set; }
        [DataMember]
        public bool IsReadOnly { get; set; }
        [DataMember]
        public IconDisplayMode IconDefaultMode { get; set; }
        [DataMember]
        public StringDisplayAlignment StringAlignment { get; set; }
        [DataMember]
        public PropertySortMode SortMode { get; set; }
        [DataMember]
        public string CaptionShort { get; set; }
        [DataMember]
        public string Caption { get; set; }
        [DataMember]
        public PropertyIds Id { get; set; }

    }
    /// <summary>
    /// One entry in a clause list that may stand for either a search clause or a field.
    /// IsASearchClause and IsAField tell which of the two it is.
    /// </summary>
    [DataContract]
    [SDKObject]
    public class SearchClauseOrFieldDef
    {
        [DataMember]
        public string Caption { get; set; }
        /// <summary>
        /// Both attributes are kept. DataMember puts this member in the contract, while
        /// ServiceStack's Ignore marks it for ServiceStack features that honour that attribute.
        /// ClauseId and ClauseName identify the clause as plain strings.
        /// </summary>
        [ServiceStack.DataAnnotations.IgnoreAttribute]
        [DataMember]
        public SearchClauseDef ClauseDef { get; set; }
        [DataMember]
        public string ClauseId { get; set; }
        [DataMember]
        public string ClauseName { get; set; }
        /// <summary>
        /// Same attribute pairing as ClauseDef; FieldUri identifies the field as a plain number.
        /// </summary>
        [ServiceStack.DataAnnotations.IgnoreAttribute]
        [DataMember]
        public FieldDefinitionRef Field { get; set; }
        [DataMember]
        public Int64 FieldUri { get; set; }
        [DataMember]
        public bool IsAField { get; set; }
        [DataMember]
        public bool IsASearchClause { get; set; }
        [DataMember]
        public SearchClauseGroup MethodGroup { get; set; }
        [DataMember]
        public SearchParameterFormats SearchParameterFormat { get; set; }
        [DataMember]
        public bool IsFavorite { get; set; }
        [DataMember]
        public bool IsRecent { get; set; }
        [DataMember]
        public Int64 LookupSetUri { get; set; }
    }
}
