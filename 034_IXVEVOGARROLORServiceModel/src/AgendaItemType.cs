/*
 * Defines the agenda item type object that ServiceStack binds to POST /AgendaItemType; a typed
 * client sending it expects an AgendaItemTypesResponse. It has the same layout as AgendaItem: a
 * list of child attachments and access control members looked up by string keys, then properties
 * looked up by AgendaItemType PropertyIds keys. Every getter passes its field and key to
 * setPropertyValue, stores the result back in the field and returns it. Setters only assign. Name
 * and Owner are the members marked as required in the API metadata.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    using System;
    using System.Collections.Generic;
    using ServiceStack;
    using IXVEVO.GARROLOR.ServiceModel;
    using System.Runtime.Serialization;
    using ServiceStack.DataAnnotations;

    /// <summary>
    /// Only DataMember members are serialized, each under its given Name; for example, Name goes
    /// out as AgendaItemTypeName.
    /// </summary>
    [Route("/AgendaItemType", "POST")]
    [ServiceStack.Api("Update a AgendaItemType object.")]
    [DataContract]
    public class AgendaItemType : TrimMainObject, IReturn<AgendaItemTypesResponse>, ITrimAccessControl
    {
        /// <summary>
        /// Overridden to return the entity type of this object
        /// </summary>
        /// <returns>The in memory type of the object.</returns>
        protected override BaseObjectTypes getTrimType()
        {
            // This override makes the object report itself as the AgendaItemType kind, matching
            // the AgendaItemType-prefixed PropertyIds keys used below.
            return IXVEVO.GARROLOR.ServiceModel.BaseObjectTypes.AgendaItemType;
        }

        /// <summary>
        /// Holds a list of AgendaItemTypeAttachment children, not AgendaItemAttachment. It is
        /// looked up with the string key "ChildAttachments" and has no ApiMember.
        /// </summary>
        private List<AgendaItemTypeAttachment> _childAttachments;
        /// <summary>
        /// Child object list
        /// </summary>
        [DataMember(Name = "ChildAttachments")]
        public List<AgendaItemTypeAttachment> ChildAttachments
        {
            get
            {
                // Return Auto Property ChildAttachments 
                this._childAttachments = this.setPropertyValue<System.Collections.Generic.List<IXVEVO.GARROLOR.ServiceModel.AgendaItemTypeAttachment>>(this._childAttachments, "ChildAttachments");
                // The returned field already holds setPropertyValue's result. A list set through
                // the setter is passed into that call rather than returned directly.
                return _childAttachments;
            }
            set
            {
                _childAttachments = value;
            }
        }
        /// <summary>
        /// This and AllowedAccessControls use the same string keys as on AgendaItem. Neither
        /// carries a type prefix in its serialized name.
        /// </summary>
        private TrimAccessControlList _accessControlList;
        [DataMember(Name = "AccessControlList")]
        public TrimAccessControlList AccessControlList
        {
            get
            {
                // Return Auto Property AccessControlList 
                this._accessControlList = this.setPropertyValue<IXVEVO.GARROLOR.ServiceModel.TrimAccessControlList>(this._accessControlList, "AccessControlList");
                return _accessControlList;
            }
            set
            {
                _accessControlList = value;
            }
        }
        /// <summary>
        /// On the first read this array field is null, and that null is what gets passed to
        /// setPropertyValue.
        /// </summary>
        private string[] _allowedAccessControls;
        [DataMember(Name = "AllowedAccessControls")]
        public string[] AllowedAccessControls
        {
            get
            {
                // Return Auto Property AllowedAccessControls 
                this._allowedAccessControls = this.setPropertyValue<string[]>(this._allowedAccessControls, "AllowedAccessControls");
                return _allowedAccessControls;
            }
            set
            {
                _allowedAccessControls = value;
            }
        }

        /// <summary>
        /// The serialized name is AgendaItemTypeAccessControl, but the lookup key is the unprefixed
        /// string "AccessControl". Renaming one does not rename the other.
        /// </summary>
        private TrimStringProperty _accessControl;
        /// <summary>
        /// Grid column: PsePTAccessControl
        /// </summary>
        [DataMember(Name = "AgendaItemTypeAccessControl")]
        public TrimStringProperty AccessControl
        {
            get
            {
                // Return Access control Auto Property AccessControl 
                this._accessControl = this.setPropertyValue<IXVEVO.GARROLOR.ServiceModel.TrimStringProperty>(this._accessControl, "AccessControl");
                return _accessControl;
            }
            set
            {
                _accessControl = value;
            }
        }

        /// <summary>
        /// This minute item type reference has no Verb limit here, while the matching member on
        /// AgendaItem is documented for GET only.
        /// </summary>
        private MinuteItemTypeRef _defaultMinuteItemType;
        /// <summary>
        /// Object grid column X-Default Minute Item Type: LabelAGAgendaItemTypeDefaultMinuteItemType
        /// </summary>
        [DataMember(Name = "AgendaItemTypeDefaultMinuteItemType")]
        [ApiMember(Name = "AgendaItemTypeDefaultMinuteItemType", DataType = "object", IsRequired = false)]
        public MinuteItemTypeRef DefaultMinuteItemType
        {
            get
            {
                // Return Auto Property DefaultMinuteItemType 
                this._defaultMinuteItemType = this.setPropertyValue<IXVEVO.GARROLOR.ServiceModel.MinuteItemTypeRef>(this._defaultMinuteItemType, (IXVEVO.GARROLOR.ServiceModel.PropertyIds.AgendaItemTypeDefaultMinuteItemType));
                return _defaultMinuteItemType;
            }
            set
            {
            	_defaultMinuteItemType = value;
            }
        }

        /// <summary>
        /// This is the first of five Doc members: date modified, extension, size, store and store
        /// ID. All five are documented for GET only.
        /// </summary>
        private TrimDateTime _docDateModified;
        /// <summary>
        /// Object grid column Doc Date Modified: LabelAGAgendaItemTypeDocDateModified
        /// </summary>
        [DataMember(Name = "AgendaItemTypeDocDateModified")]
        [ApiMember(Name = "AgendaItemTypeDocDateModified", DataType = "object", IsRequired = false, Verb = "GET")]
        public TrimDateTime DocDateModified
        {
            get
            {
                // Return Auto Property DocDateModified 
                this._docDateModified = this.setPropertyValue<IXVEVO.GARROLOR.ServiceModel.TrimDateTime>(this._docDateModified, (IXVEVO.GARROLOR.ServiceModel.PropertyIds.AgendaItemTypeDocDateModified));
                return _docDateModified;
            }
            set
            {
            	_docDateModified = value;
            }
        }

        private TrimStringProperty _docExtension;
        /// <summary>
        /// Object grid column Doc Extension: LabelAGAgendaItemTypeDocExtension
        /// </summary>
        [DataMember(Name = "AgendaItemTypeDocExtension")]
        [ApiMember(Name = "AgendaItemTypeDocExtension", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty DocExtension
        {
            get
            {
                // Return Auto Property DocExtension 
                this._docExtension = this.setPropertyValue<IXVEVO.GARROLOR.ServiceModel.TrimStringProperty>(this._docExtension, (IXVEVO.GARROLOR.ServiceModel.PropertyIds.AgendaItemTypeDocExtension));
                return _docExtension;
            }
            set
            {
            	_docExtension = value;
            }
        }

        /// <summary>
        /// The size is an Int64, so values above the Int32 limit of 2,147,483,647 fit. It is
        /// documented as an integer.
        /// </summary>
        private TrimProperty<System.Int64> _docSize;
        /// <summary>
        /// Object grid column Doc Size: LabelAGAgendaItemTypeDocSize
        /// </summary>
        [DataMember(Name = "AgendaItemTypeDocSize")]
        [ApiMember(Name = "AgendaItemTypeDocSize", DataType = "integer", IsRequired = false, Verb = "GET")]
        public TrimProperty<System.Int64> DocSize
        {
            get
            {
                // Return Auto Property DocSize 
                this._docSize = this.setPropertyValue<IXVEVO.GARROLOR.ServiceModel.TrimProperty<System.Int64>>(this._docSize, (IXVEVO.GARROLOR.ServiceModel.PropertyIds.AgendaItemTypeDocSize));
                return _docSize;
            }
            set
            {
            	_docSize = value;
            }
        }

        /// <summary>
        /// This is an electronic store reference. DocStoreId, just below, is a separate string
        /// member.
        /// </summary>
        private ElectronicStoreRef _docStore;
        /// <summary>
        /// Object grid column Doc Store: LabelAGAgendaItemTypeDocStore
        /// </summary>
        [DataMember(Name = "AgendaItemTypeDocStore")]
        [ApiMember(Name = "AgendaItemTypeDocStore", DataType = "object", IsRequired = false, Verb = "GET")]
        public ElectronicStoreRef DocStore
        {
            get
            {
                // Return Auto Property DocStore 
                this._docStore = this.setPropertyValue<IXVEVO.GARROLOR.ServiceModel.ElectronicStoreRef>(this._docStore, (IXVEVO.GARROLOR.ServiceModel.PropertyIds.AgendaItemTypeDocStore));
                return _docStore;
            }
            set
            {
            	_docStore = value;
            }
        }

        private TrimStringProperty _docStoreId;
        /// <summary>
        /// Object grid column Doc Store ID: LabelAGAgendaItemTypeDocStoreId
        /// </summary>
        [DataMember(Name = "AgendaItemTypeDocStoreId")]
        [ApiMember(Name = "AgendaItemTypeDocStoreId", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty DocStoreId
        {
            get
            {
                // Return Auto Property DocStoreId 
                this._docStoreId = this.setPropertyValue<IXVEVO.GARROLOR.ServiceModel.TrimStringProperty>(this._docStoreId, (IXVEVO.GARROLOR.ServiceModel.PropertyIds.AgendaItemTypeDocStoreId));
                return _docStoreId;
            }
            set
            {
            	_docStoreId = value;
            }
        }

        /// <summary>
        /// The last number is stored as a string rather than an integer and has no Verb limit, so
        /// it is documented for writes as well as reads.
        /// </summary>
        private TrimStringProperty _lastNumber;
        /// <summary>
        /// Object grid column Last number: LabelAGAgendaItemTypeLastNumber
        /// </summary>
        [DataMember(Name = "AgendaItemTypeLastNumber")]
        [ApiMember(Name = "AgendaItemTypeLastNumber", DataType = "string", IsRequired = false)]
        public TrimStringProperty LastNumber
        {
            get
            {
                // Return Auto Property LastNumber 
                this._lastNumber = this.setPropertyValue<IXVEVO.GARROLOR.ServiceModel.TrimStringProperty>(this._lastNumber, (IXVEVO.GARROLOR.ServiceModel.PropertyIds.AgendaItemTypeLastNumber));
                return _lastNumber;
            }
            set
            {
            	_lastNumber = value;
            }
        }

        /// <summary>
        /// This is one of the two members with IsRequired set to true, so the metadata lists it as
        /// required. The setter itself accepts any value, including null.
        /// </summary>
        private TrimStringProperty _name;
        /// <summary>
        /// Object grid column Name: LabelAGAgendaItemTypeName
        /// </summary>
        [DataMember(Name = "AgendaItemTypeName")]
        [ApiMember(Name = "AgendaItemTypeName", DataType = "string", IsRequired = true)]
        public TrimStringProperty Name
        {
            get
            {
                // Return Auto Property Name 
                this._name = this.setPropertyValue<IXVEVO.GARROLOR.ServiceModel.TrimStringProperty>(this._name, (IXVEVO.GARROLOR.ServiceModel.PropertyIds.AgendaItemTypeName));
                return _name;
            }
            set
            {
            	_name = value;
            }
        }

        /// <summary>
        /// This location reference has no Verb limit. It is serialized as
        /// AgendaItemTypeNeedsApprovalBy, which is distinct from AgendaItemNeedsApprovalBy on
        /// AgendaItem.
        /// </summary>
        private LocationRef _needsApprovalBy;
        /// <summary>
        /// Object grid column Approval By: LabelAGAgendaItemTypeNeedsApprovalBy
        /// </summary>
        [DataMember(Name = "AgendaItemTypeNeedsApprovalBy")]
        [ApiMember(Name = "AgendaItemTypeNeedsApprovalBy", DataType = "object", IsRequired = false)]
        public LocationRef NeedsApprovalBy
        {
            get
            {
                // Return Auto Property NeedsApprovalBy 
                this._needsApprovalBy = this.setPropertyValue<IXVEVO.GARROLOR.ServiceModel.LocationRef>(this._needsApprovalBy, (IXVEVO.GARROLOR.ServiceModel.PropertyIds.AgendaItemTypeNeedsApprovalBy));
                return _needsApprovalBy;
            }
            set
            {
            	_needsApprovalBy = value;
            }
        }

        /// <summary>
        /// The number pattern is a string with no Verb limit. LastNumber, above, is also a string.
        /// </summary>
        private TrimStringProperty _numberPattern;
        /// <summary>
        /// Object grid column Number pattern: LabelAGAgendaItemTypeNumberPattern
        /// </summary>
        [DataMember(Name = "AgendaItemTypeNumberPattern")]
        [ApiMember(Name = "AgendaItemTypeNumberPattern", DataType = "string", IsRequired = false)]
        public TrimStringProperty NumberPattern
        {
            get
            {
                // Return Auto Property NumberPattern 
                this._numberPattern = this.setPropertyValue<IXVEVO.GARROLOR.ServiceModel.TrimStringProperty>(this._numberPattern, (IXVEVO.GARROLOR.ServiceModel.PropertyIds.AgendaItemTypeNumberPattern));
                return _numberPattern;
            }
            set
            {
            	_numberPattern = value;
            }
        }

        /// <summary>
        /// This is the second required member, alongside Name. It is a location reference
        /// documented as an object.
        /// </summary>
        private LocationRef _owner;
        /// <summary>
        /// Object grid column Owner: LabelAGAgendaItemTypeOwner
        /// </summary>
        [DataMember(Name = "AgendaItemTypeOwner")]
        [ApiMember(Name = "AgendaItemTypeOwner", DataType = "object", IsRequired = true)]
        public LocationRef Owner
        {
            get
            {
                // Return Auto Property Owner 
                this._owner = this.setPropertyValue<IXVEVO.GARROLOR.ServiceModel.LocationRef>(this._owner, (IXVEVO.GARROLOR.ServiceModel.PropertyIds.AgendaItemTypeOwner));
                return _owner;
            }
            set
            {
            	// Assigning here only replaces the field. The next read passes it through
            	// setPropertyValue again before returning it.
            	_owner = value;
            }
        }
    }
}
