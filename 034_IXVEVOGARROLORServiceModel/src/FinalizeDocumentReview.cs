/*
 * Request DTO for finalizing a record's document review. The constructor presets TrimType to
 * Record.
 */
using ServiceStack;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
	#region Request/Response DTOs

	[MainActionRoute]
	[Api(Description = "Finalize document review process")]
	[DataContract]
	public class FinalizeDocumentReview : BaseMainObjectMethod
	{

		public FinalizeDocumentReview()
		{
			this.TrimType = BaseObjectTypes.Record;
		}

		/// <summary>
		/// Optional. An omitted value deserializes as false, so it stays off unless the caller sets
		/// it.
		/// </summary>
		[ApiMember(Name = "FinalizeDocumentReviewPurgeOldRevisions", DataType = "boolean",
			IsRequired = false, Verb = "POST", Description = "Purge previous revisions")]
		[DataMember(Name = "FinalizeDocumentReviewPurgeOldRevisions")]
		public bool PurgeOldRevisions { get; set; }

	}
	#endregion
}
