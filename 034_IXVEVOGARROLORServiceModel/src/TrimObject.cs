/*
 * Defines the abstract root shared by every object model here. It exposes lazily resolved display
 * properties such as NameString, URN and Icon, which are refreshed through setPropertyValue on
 * each read. It also declares the action properties CloseRecord, ReopenRecord and the archive
 * requests, which travel with the object. Values are looked up in the Fields dictionary first and
 * then in the declared properties, so a field entry with the same id takes precedence. TrimType
 * supplies the PropertyPrefix and the type for the lazily built SearchRequest.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace IXVEVO.GARROLOR.ServiceModel
{
    [DataContract]
    public abstract class TrimObject : PropertySet, IServiceRequest, ITrimObject
    {
        #region Generic properties

        /// <summary>
        /// Abstract here. TrimMainObject implements it through a backing field and the overridable
        /// getTrimType.
        /// </summary>
        public abstract BaseObjectTypes TrimType { get; set; }

        MenuPopup _webMenu;
        [DataMember(Name = "WebMenu")]
        public MenuPopup WebMenu
        {
            get
            {
                // As in TrimMainObject, every get replaces the backing field with the result of
                // setPropertyValue for the matching name.
                _webMenu = setPropertyValue(_webMenu, "WebMenu");
                return _webMenu;
            }
            set
            {
                _webMenu = value;
            }
        }

		/// <summary>
		/// Each action property stays null unless a client posts it. Posting one makes it part of
		/// the same request as the object.
		/// </summary>
		[DataMember]
		[MainObjectActionProperty]
		[ApiMember(Name="CloseRecord", DataType = "", IsRequired = false, Verb = "POST", Description = "Use the CloseRecord function to close a container - leave the date blank if you want the close date to be 'now'. Because closing a record may require updating many contained records, this function commits the changes automatically.")]
		[MainActionRoute]
		public CloseRecord CloseRecord { get; set; }

		[DataMember]
		[MainObjectActionProperty]
		[ApiMember(Name="UploadFromO365", DataType = "", IsRequired = false, Verb = "POST", Description = "Fetch an item from O365 and add set it as the Document for this Record")]
		[MainActionRoute]
		public UploadFromO365 UploadFromO365 { get; set; }

		[DataMember]
		[MainObjectActionProperty]
		[ApiMember(Name="ReopenRecord", DataType = "", IsRequired = false, Verb = "POST", Description = "Use the ReopenRecord function to re-open a closed container. Because re-opening a record may require updating many contained records, this function commits the changes automatically.")]
		[MainActionRoute]
		public ReopenRecord ReopenRecord { get; set; }

		[DataMember]
		[MainObjectActionProperty]
		[ApiMember(Name="AttachM365Site", DataType = "object", IsRequired = false, Verb = "POST", Description = "Attach (and create if necessary) an M365 site to a Record")]
		[MainActionRoute]
		public AttachM365Site AttachM365Site { get; set; }

		[DataMember]
		[MainObjectActionProperty]
		[ApiMember(Name="DeleteMainObject", DataType = "object", IsRequired = false, Verb = "POST", Description = "Delete an object.")]
		[MainActionRoute]
		public DeleteMainObject DeleteMainObject { get; set; }

		[DataMember]
		[MainObjectActionProperty]
		[ApiMember(Name="ArchiveTeamsConversation", DataType = "", IsRequired = false, Verb = "POST", Description = "Send the Conversation Id in MessageId and start and end message ids in ConversationId to archive a Teams one on one or group chat")]
		[MainActionRoute]
		public ArchiveTeamsConversation ArchiveTeamsConversation { get; set; }

		[DataMember]
		[MainObjectActionProperty]
		[ApiMember(Name="ArchiveTeamsPost", DataType = "", IsRequired = false, Verb = "POST", Description = "Send the Team, channel and post Id to archive a Post and its replies.")]
		[MainActionRoute]
		public ArchiveTeamsPost ArchiveTeamsPost { get; set; }

		TrimIcon _icon;
        [DataMember(Name = "Icon")]
		public TrimIcon Icon
        {
            get
            {
                _icon = setPropertyValue<TrimIcon>(_icon, "Icon");
                return _icon;
            }
            set
            {
                _icon = value;
            }
        }

        DataEntryForm _dataEntryFormDefinition;
        [DataMember(Name = "DataEntryFormDefinition")]
        public DataEntryForm DataEntryFormDefinition
		{
            get
            {
                _dataEntryFormDefinition = setPropertyValue(_dataEntryFormDefinition, "DataEntryFormDefinition");
                return _dataEntryFormDefinition;
            }
            set
            {
                _dataEntryFormDefinition = value;
            }
        }

        string _nameString;
        [DataMember(Name = "NameString")]
        public string NameString
        {
            get
            {
                _nameString = setPropertyValue(_nameString, "NameString");
                return _nameString;
            }
            set
            {
                _nameString = value;
            }
        }

        string _toolTip;
        [DataMember(Name = "ToolTip")]
        public string ToolTip
        {
            get
            {
                _toolTip = setPropertyValue(_toolTip, "ToolTip");
                return _toolTip;
            }
            set
            {
                _toolTip = value;
            }
        }

        string _uRN;
        [DataMember(Name = "URN")]
        public string URN
        {
            get
            {
                _uRN = setPropertyValue(_uRN, "URN");
                return _uRN;
            }
            set
            {
                _uRN = value;
            }
        }

        CommandIds[] _enabledCommandIds;
        [DataMember(Name = "EnabledCommandIds")]
		public CommandIds[] EnabledCommandIds
		{
            get
            {
                _enabledCommandIds = setPropertyValue(_enabledCommandIds, "EnabledCommandIds");
                return _enabledCommandIds;
            }
            set
            {
                _enabledCommandIds = value;
            }
        }

		#endregion

		#region Constructors

		/// <summary>
		/// Leaves TrimType unset, for serializers that construct the object before filling it.
		/// </summary>
		protected TrimObject()
		{
		}

		/// <summary>
		/// Assigning through the abstract property calls the subclass override while the subclass
		/// is still being constructed.
		/// </summary>
		public TrimObject(BaseObjectTypes trimType)
		{
			TrimType = trimType;
		}

		#endregion

		#region General properties

        [IgnoreDataMember]
        protected override string PropertyPrefix
        {
            get
            {
                // Follows TrimType's enum name, so a Record type yields the prefix "Record".
                return TrimType.ToString();
            }
        }

        /// <summary>
        /// Zero until the object has a database identity. TrimMainObject.Equals treats only values
        /// above zero as identities.
        /// </summary>
        [DataMember]
		[ApiMember(Name="Uri", DataType="integer", IsRequired=false)]
        public long Uri { get; set; }
		#endregion

		#region TrimMainObject

        TrimMainObjectSearch _searchRequest;

        [IgnoreDataMember]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public TrimMainObjectSearch SearchRequest {
			get
			{
				// Built once, with the TrimType current at first access. Changing TrimType later
				// does not update a SearchRequest that already exists.
				if (_searchRequest == null)
					_searchRequest = new TrimMainObjectSearch()
					{
						TrimType = TrimType
					};
				return _searchRequest;
			}
			set
			{
				_searchRequest = value;
			}
		}

		//additional actions to be called
		[DataMember(Name="ActionsToCall")]
		[ApiMember(ExcludeInSchema=true, Verb = "NONE")]
		public List<IMainObjectActionRequest> ActionsToCall { get; set; }

        [DataMember(Name = "Validate")]
		public bool? Validate { get; set; }

		/// <summary>
		/// Returns false when Validate was not posted, so validation runs only on an explicit true.
		/// </summary>
		public bool IsForValidation()
		{
			if (Validate.HasValue)
				return Validate.Value;
			return false;
		}

		[DataMember]
		[ApiMember(ExcludeInSchema = true, DataType="object", Verb="NONE")]
		public FieldDictionary Fields { get; set; }

		/// <summary>
		/// Values are always strings in this dictionary. Any conversion to a typed value happens on
		/// the receiving side.
		/// </summary>
		[DataMember]
		[ApiMember(Name="AdditionalFields", Verb = "POST", IsRequired=false, DataType="object", Description="Use this to post additional fields, all values must be posted as strings.")]
		public Dictionary<string, string> AdditionalFields { get; set; }

		[DataMember]
		public TrimStringProperty Url { get; set; }

        /// <summary>
        /// Fields is checked before declared properties, so a field entry shadows a property with
        /// the same id. extractActualValue gets the entry and a null second argument.
        /// </summary>
        public object GetPropertyOrFieldValue(string id)
		{
			
			if (Fields != null && Fields.ContainsKey(id))
				return extractActualValue(Fields[id], null);

            return GetPropertyValue(id);
		}

        /// <summary>
        /// Builds a display string. It uses a field's StringValue first, then the property found by
        /// getProp, and an empty string when neither exists.
        /// </summary>
        public string GetPropertyOrFieldString(string id)
		{
			if (Fields != null && Fields.ContainsKey(id))
				return Fields[id].StringValue;

            var propertyInfo = getProp(id);
            if (propertyInfo != null)
            {
                var value = propertyInfo.GetValue(this, null);
                // A null value is not ITrimProperty and its declared type is rarely long, so it
                // reaches string.Format, which turns null into an empty string.
                if (value is ITrimProperty)
                    return (value as ITrimProperty).StringValue;
                else if (propertyInfo.PropertyType == typeof(long))
                    return Convert.ToString(value);
                else
					return string.Format("{0}", value);
            }

            return "";
		}

		/// <summary>
		/// Returns the virtual field value for the nominated field.
		/// </summary>
		public ITrimProperty GetFieldValue(string fieldName)
		{
			return this.GetFieldValue(fieldName, _propertyInjector);
		}

		#endregion
	}
}
