/*
 * Describes an external workflow type as a serializable reference object with fourteen values,
 * each behind a property that has a prefixed wire name and ServiceStack API metadata. Every getter
 * passes its backing field and one PropertyIds entry to the inherited setPropertyValue, stores
 * what comes back, and returns it. Reads therefore go through the base class, while setters only
 * replace the field. The base type learns which kind of object this is through the getTrimType
 * override.
 */
using System.Runtime.Serialization;
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
	/// <summary>
	/// With DataContract, only members marked DataMember are serialized, so the private fields
	/// below reach the output only through their properties.
	/// </summary>
	[DataContract]
	public class ExternalWorkflowTypeRef : TrimMainObjectRef 
	{
		#region Private Members
		/// <summary>
		/// Every backing field starts null and stays null until its setter runs or its getter
		/// stores the result of setPropertyValue. Each getter pairs its field with exactly one
		/// PropertyIds entry, so a copied property block whose entry is not updated would read
		/// another property's value.
		/// </summary>
		private TrimProperty<bool> _autoInitiate = null;
 		private TrimStringObject _caseRecordType = null;
 		private TrimStringObject _container = null;
 		private TrimStringObject _documentRecordType = null;
 		private TrimStringProperty _hostId = null;
 		private TrimProperty<Icons> _iconId = null;
 		private TrimStringProperty _id = null;
 		private TrimStringObject _initiatingRecordType = null;
 		private TrimStringProperty _launchURL = null;
 		private TrimStringProperty _launchURLForDetails = null;
 		private TrimStringProperty _launchURLForTaskDetails = null;
 		private TrimStringProperty _launchURLWithRecord = null;
 		private TrimStringProperty _name = null;
 		private TrimProperty<bool> _needsInitiatingRecord = null;
		#endregion
		#region Protected Methods & Overrides
		/// <summary>
		/// This override is the only place the class names its object kind to the base class.
		/// </summary>
		protected override BaseObjectTypes getTrimType() { return BaseObjectTypes.ExternalWorkflowType; }
		#endregion



		/// <summary>
		/// Clients see the DataMember name, not the C# property name. Renaming the property leaves
		/// the contract unchanged, but editing Name here changes it, and the ApiMember Name is kept
		/// identical so the documentation matches.
		/// </summary>
		[DataMember(Name="ExternalWorkflowTypeAutoInitiate")]
 		[ApiMember(DataType="boolean", IsRequired=false, Name="ExternalWorkflowTypeAutoInitiate")]
 		public TrimProperty<bool> AutoInitiate 
		{
			get 
			{
				// The field is passed in and then overwritten with the returned value, so whatever
				// setPropertyValue returns becomes the value held for later reads and for
				// serialization.
				this._autoInitiate = this.setPropertyValue(this._autoInitiate, PropertyIds.ExternalWorkflowTypeAutoInitiate);
				return this._autoInitiate;
			}
			set 
			{
				// The setter stores the value exactly as given, null included, without calling
				// setPropertyValue; the next read still passes it through that call.
				this._autoInitiate = value;
			}
 		}
 

		/// <summary>
		/// IsRequired=true here, as on Id and Name, only marks the member as required in the API
		/// metadata; nothing in this class checks that a value is present.
		/// </summary>
		[DataMember(Name="ExternalWorkflowTypeCaseRecordType")]
 		[ApiMember(DataType="string", IsRequired=true, Name="ExternalWorkflowTypeCaseRecordType")]
 		public TrimStringObject CaseRecordType 
		{
			get 
			{
				this._caseRecordType = this.setPropertyValue(this._caseRecordType, PropertyIds.ExternalWorkflowTypeCaseRecordType);
				return this._caseRecordType;
			}
			set 
			{
				this._caseRecordType = value;
			}
 		}
 

		[DataMember(Name="ExternalWorkflowTypeContainer")]
 		[ApiMember(DataType="string", IsRequired=false, Name="ExternalWorkflowTypeContainer")]
 		public TrimStringObject Container 
		{
			get 
			{
				this._container = this.setPropertyValue(this._container, PropertyIds.ExternalWorkflowTypeContainer);
				return this._container;
			}
			set 
			{
				this._container = value;
			}
 		}
 

		[DataMember(Name="ExternalWorkflowTypeDocumentRecordType")]
 		[ApiMember(DataType="string", IsRequired=false, Name="ExternalWorkflowTypeDocumentRecordType")]
 		public TrimStringObject DocumentRecordType 
		{
			get 
			{
				this._documentRecordType = this.setPropertyValue(this._documentRecordType, PropertyIds.ExternalWorkflowTypeDocumentRecordType);
				return this._documentRecordType;
			}
			set 
			{
				this._documentRecordType = value;
			}
 		}
 

		[DataMember(Name="ExternalWorkflowTypeHostId")]
 		[ApiMember(DataType="string", IsRequired=false, Name="ExternalWorkflowTypeHostId")]
 		public TrimStringProperty HostId 
		{
			get 
			{
				this._hostId = this.setPropertyValue(this._hostId, PropertyIds.ExternalWorkflowTypeHostId);
				return this._hostId;
			}
			set 
			{
				this._hostId = value;
			}
 		}
 

		/// <summary>
		/// ApiAllowableValues ties the documented values to the Icons enum, while DataType stays
		/// "string", so the member is documented as a string limited to those enum values even
		/// though the property holds TrimProperty&lt;Icons&gt;.
		/// </summary>
		[DataMember(Name="ExternalWorkflowTypeIconId")]
 		[ApiAllowableValues("ExternalWorkflowTypeIconId", typeof(Icons))]
 		[ApiMember(DataType="string", IsRequired=false, Name="ExternalWorkflowTypeIconId")]
 		public TrimProperty<Icons> IconId 
		{
			get 
			{
				this._iconId = this.setPropertyValue(this._iconId, PropertyIds.ExternalWorkflowTypeIconId);
				return this._iconId;
			}
			set 
			{
				this._iconId = value;
			}
 		}
 

		/// <summary>
		/// Id follows the same read path as the other properties; its value is looked up under
		/// ExternalWorkflowTypeId, which is separate from the object kind that getTrimType reports.
		/// </summary>
		[DataMember(Name="ExternalWorkflowTypeId")]
 		[ApiMember(DataType="string", IsRequired=true, Name="ExternalWorkflowTypeId")]
 		public TrimStringProperty Id 
		{
			get 
			{
				this._id = this.setPropertyValue(this._id, PropertyIds.ExternalWorkflowTypeId);
				return this._id;
			}
			set 
			{
				this._id = value;
			}
 		}
 

		[DataMember(Name="ExternalWorkflowTypeInitiatingRecordType")]
 		[ApiMember(DataType="string", IsRequired=false, Name="ExternalWorkflowTypeInitiatingRecordType")]
 		public TrimStringObject InitiatingRecordType 
		{
			get 
			{
				this._initiatingRecordType = this.setPropertyValue(this._initiatingRecordType, PropertyIds.ExternalWorkflowTypeInitiatingRecordType);
				return this._initiatingRecordType;
			}
			set 
			{
				this._initiatingRecordType = value;
			}
 		}
 

		[DataMember(Name="ExternalWorkflowTypeLaunchURL")]
 		[ApiMember(DataType="string", IsRequired=false, Name="ExternalWorkflowTypeLaunchURL")]
 		public TrimStringProperty LaunchURL 
		{
			get 
			{
				this._launchURL = this.setPropertyValue(this._launchURL, PropertyIds.ExternalWorkflowTypeLaunchURL);
				return this._launchURL;
			}
			set 
			{
				this._launchURL = value;
			}
 		}
 

		[DataMember(Name="ExternalWorkflowTypeLaunchURLForDetails")]
 		[ApiMember(DataType="string", IsRequired=false, Name="ExternalWorkflowTypeLaunchURLForDetails")]
 		public TrimStringProperty LaunchURLForDetails 
		{
			get 
			{
				this._launchURLForDetails = this.setPropertyValue(this._launchURLForDetails, PropertyIds.ExternalWorkflowTypeLaunchURLForDetails);
				return this._launchURLForDetails;
			}
			set 
			{
				this._launchURLForDetails = value;
			}
 		}
 

		[DataMember(Name="ExternalWorkflowTypeLaunchURLForTaskDetails")]
 		[ApiMember(DataType="string", IsRequired=false, Name="ExternalWorkflowTypeLaunchURLForTaskDetails")]
 		public TrimStringProperty LaunchURLForTaskDetails 
		{
			get 
			{
				this._launchURLForTaskDetails = this.setPropertyValue(this._launchURLForTaskDetails, PropertyIds.ExternalWorkflowTypeLaunchURLForTaskDetails);
				return this._launchURLForTaskDetails;
			}
			set 
			{
				this._launchURLForTaskDetails = value;
			}
 		}
 

		[DataMember(Name="ExternalWorkflowTypeLaunchURLWithRecord")]
 		[ApiMember(DataType="string", IsRequired=false, Name="ExternalWorkflowTypeLaunchURLWithRecord")]
 		public TrimStringProperty LaunchURLWithRecord 
		{
			get 
			{
				this._launchURLWithRecord = this.setPropertyValue(this._launchURLWithRecord, PropertyIds.ExternalWorkflowTypeLaunchURLWithRecord);
				return this._launchURLWithRecord;
			}
			set 
			{
				this._launchURLWithRecord = value;
			}
 		}
 

		[DataMember(Name="ExternalWorkflowTypeName")]
 		[ApiMember(DataType="string", IsRequired=true, Name="ExternalWorkflowTypeName")]
 		public TrimStringProperty Name 
		{
			get 
			{
				this._name = this.setPropertyValue(this._name, PropertyIds.ExternalWorkflowTypeName);
				return this._name;
			}
			set 
			{
				this._name = value;
			}
 		}
 

		/// <summary>
		/// The boolean flags, here and on AutoInitiate, use TrimProperty&lt;bool&gt; and DataType
		/// "boolean", unlike the string-typed members, so the wrapper type and the documented type
		/// change together.
		/// </summary>
		[DataMember(Name="ExternalWorkflowTypeNeedsInitiatingRecord")]
 		[ApiMember(DataType="boolean", IsRequired=false, Name="ExternalWorkflowTypeNeedsInitiatingRecord")]
 		public TrimProperty<bool> NeedsInitiatingRecord 
		{
			get 
			{
				this._needsInitiatingRecord = this.setPropertyValue(this._needsInitiatingRecord, PropertyIds.ExternalWorkflowTypeNeedsInitiatingRecord);
				return this._needsInitiatingRecord;
			}
			set 
			{
				this._needsInitiatingRecord = value;
			}
 		}
 
	}
}
