using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Describes one object type, identified by Id. Several id members mean "none" through an
    /// Undefined enum value rather than null, because enums cannot be null. Check for that value
    /// before using them. The array and dictionary members have no initialiser, so they are null
    /// until set.
    /// </summary>
    [DataContract]
    [SDKObject]
    public class ObjectDef
    {
        #region Object's stuf
        [DataMember]
        public DataEntryForm[] DataEntryFormDefinition { get; set; }     //Array of all the DataEntryForms
        [DataMember]
        public MultiFieldSearchForm DefaultSearchFormDefinition { get; set; }
        [DataMember]
        public bool HasAudit { get; set; }
        [DataMember]
        public bool HasContextMenu { get; set; }
        [DataMember]
        public bool AvailableOffline { get; set; }       //only relevant to WorkSpace, and WorkSpace Folder
        [DataMember]
        public bool HasLabels { get; set; }
        [DataMember]
        public Icons Icon { get; set; }
        [DataMember]
        public SearchClauseIds PrefixSearchClauseId { get; set; }    //Only used by object with Prefixes such as RecordType. InString means has no prefix
        [DataMember]
        public SearchClauseIds HierarchySearchClauseId { get; set; } //SearchClauseIdUndefined if there is no Hierarchy Search
        [DataMember]
        public PropertyIds NotesPropertyId { get; set; }             //PropertyIdUndefined  if there is no Notes Property
        [DataMember]
        public PropertyIds ToolTipPropertyId { get; set; }           //PropertyIdUndefined  if there is no Tooltip Property
        [DataMember]
        public PropertyIds PrefixPropertyId { get; set; }            //PropertyIdUndefined  if there is no Prefix Property
        [DataMember]
        public PropertyIds NamePropertyId { get; set; }

        /// <summary>
        /// The ACL settings come in pairs: HasCopiedACL goes with CopiedACLEnum, and HasPrimaryACL
        /// goes with PrimaryACLEnum.
        /// </summary>
        [DataMember]
        public bool HasCopiedSecurity { get; set; }
        [DataMember]
        public bool HasSecurity { get; set; }
        [DataMember]
        public AllEnumerations CopiedACLEnum { get; set; }
        [DataMember]
        public AllEnumerations PrimaryACLEnum { get; set; }
        [DataMember]
        public bool HasCopiedACL { get; set; }
        [DataMember]
        public bool HasPrimaryACL { get; set; }

        [DataMember]
        public bool HasNotes { get; set; }
        [DataMember]
        public bool HasBarcode { get; set; }
        [DataMember]
        public bool HasUserFields { get; set; }
        [DataMember]
        public bool HasValidDateRange { get; set; }
        [DataMember]
        public bool HasHierarchy { get; set; }
        [DataMember]
        public bool InXMLSchema { get; set; }
        [DataMember]
        public bool HasFavorites { get; set; }
        [DataMember]
        public bool IsChild { get; set; }
        [DataMember]
        public string CaptionPlural { get; set; }
        [DataMember]
        public string Caption { get; set; }
        [DataMember]
        public string Abbreviation { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public BaseObjectTypes Id { get; set; }
        #endregion
        #region Expandible Enums Info
        /// <summary>
        /// Extra Purpose Enums, and their Purpose Ids
        /// </summary>
        [DataMember]
        public string[] HaveExtraPurposeParamater { get; set; }    //List of Valid Purpose Parameters - allowed values for GetPurposesEnum
        [DataMember]
        public AllEnumerations PurposeEnum { get; set; }           //This object's Purpose Enum - Null for non Exandible Object
        /// <summary>
        /// Both extra-purpose dictionaries are keyed by string and stay null when not filled.
        /// </summary>
        [DataMember]
        public AllEnumByKeyDictionary ExtraPurposeEnums { get; set; }
        [DataMember]
        public BaseObjectTypeByKeyDictionary ExtraPurposeObjectTypes { get; set; }      //The Object Type for each of the Expandible Object's extra enums
        #endregion
    }
}
