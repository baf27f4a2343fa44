using System.Runtime.Serialization;

using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
	/// <summary>
	/// Interacts with a ToDo Item Reference.
	/// </summary>
	[Route("/TodoItemItemReference", "POST")]
	[Api("Update a TodoItemItemReference object.", BodyParameter = 0)]
	[DataContract]
	public class TodoItemItemReference : TrimChildObject
	{
		TrimStringProperty _details;
		RecordRef _record;
		TrimProperty<BaseObjectTypes> _referencedObjectType;
		/// <summary>
		/// The URI is a long wrapped in TrimProperty and documented as "integer". Like
		/// ReferencedObjectType it is flagged required in metadata, yet the class accepts any
		/// value, including zero.
		/// </summary>
		TrimProperty<long> _referencedObjectUri;
		TrimProperty<TodoReferenceType> _referenceType;
		TrimProperty<int> _sequenceNbr;

		protected override BaseObjectTypes getTrimType() { return BaseObjectTypes.TodoItemItemReference; }

		/// <summary>
		/// Gets or sets details.
		/// </summary>
		[DataMember(Name = "TodoItemItemReferenceDetails")]
		[ApiMember(Name = "TodoItemItemReferenceDetails", DataType = "string", IsRequired = false, Verb = "GET")]
		public TrimStringProperty Details
		{
			get
			{
				_details = this.setPropertyValue(_details, PropertyIds.TodoItemItemReferenceDetails);
				return _details;
			}
			set { _details = value; }
		}

		/// <summary>
		/// Gets or sets record.
		/// </summary>
		[DataMember(Name = "TodoItemItemReferenceRecord")]
		[ApiMember(Name = "TodoItemItemReferenceRecord", DataType = "object", IsRequired = false)]
		public RecordRef Record
		{
			get
			{
				// Record is read through its own key. Nothing here checks that it agrees with
				// ReferencedObjectType and ReferencedObjectUri.
				_record = this.setPropertyValue(_record, PropertyIds.TodoItemItemReferenceRecord);
				return _record;
			}
			set { _record = value; }
		}

		/// <summary>
		/// Gets or sets referencedObjectType.
		/// </summary>
		[DataMember(Name = "TodoItemItemReferenceReferencedObjectType")]
		[ApiMember(Name = "TodoItemItemReferenceReferencedObjectType", DataType = "string", IsRequired = true)]
		[ApiAllowableValues("TodoItemItemReferenceReferencedObjectType", typeof(BaseObjectTypes))]
		public TrimProperty<BaseObjectTypes> ReferencedObjectType
		{
			get
			{
				// Allowable values list the whole BaseObjectTypes enum, the same enum getTrimType
				// draws from.
				_referencedObjectType = this.setPropertyValue(_referencedObjectType, PropertyIds.TodoItemItemReferenceReferencedObjectType);
				return _referencedObjectType;
			}
			set { _referencedObjectType = value; }
		}

		/// <summary>
		/// Gets or sets referencedObjectUri.
		/// </summary>
		[DataMember(Name = "TodoItemItemReferenceReferencedObjectUri")]
		[ApiMember(Name = "TodoItemItemReferenceReferencedObjectUri", DataType = "integer", IsRequired = true)]
		public TrimProperty<long> ReferencedObjectUri
		{
			get
			{
				_referencedObjectUri = this.setPropertyValue(_referencedObjectUri, PropertyIds.TodoItemItemReferenceReferencedObjectUri);
				return _referencedObjectUri;
			}
			set { _referencedObjectUri = value; }
		}

		/// <summary>
		/// Gets or sets referenceType.
		/// </summary>
		[DataMember(Name = "TodoItemItemReferenceReferenceType")]
		[ApiMember(Name = "TodoItemItemReferenceReferenceType", DataType = "string", IsRequired = false)]
		[ApiAllowableValues("TodoItemItemReferenceReferenceType", typeof(TodoReferenceType))]
		public TrimProperty<TodoReferenceType> ReferenceType
		{
			get
			{
				_referenceType = this.setPropertyValue(_referenceType, PropertyIds.TodoItemItemReferenceReferenceType);
				return _referenceType;
			}
			set { _referenceType = value; }
		}

		/// <summary>
		/// Gets or sets sequenceNbr.
		/// </summary>
		[DataMember(Name = "TodoItemItemReferenceSequenceNbr")]
		[ApiMember(Name = "TodoItemItemReferenceSequenceNbr", DataType = "integer", IsRequired = false)]
		public TrimProperty<int> SequenceNbr
		{
			get
			{
				_sequenceNbr = this.setPropertyValue(_sequenceNbr, PropertyIds.TodoItemItemReferenceSequenceNbr);
				return _sequenceNbr;
			}
			set { _sequenceNbr = value; }
		}



	}
}
