/*
 * Request DTO for restarting document review on a record. The constructor presets TrimType to
 * Record, and both flags are marked required in the metadata.
 */
using ServiceStack;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
	#region Request/Response DTOs

	[MainActionRoute]
	[Api(Description = "Restart document review process on this record. ")]
	[DataContract]
	public class RestartDocumentReview : BaseMainObjectMethod
	{

		public RestartDocumentReview()
		{
			this.TrimType = BaseObjectTypes.Record;
		}

		/// <summary>
		/// Per its description, true sets the review state to reviewing and false sets it to
		/// editing. A bool cannot be null, so an omitted value arrives as false.
		/// </summary>
		[ApiMember(Name = "RestartDocumentReviewSetToReviewed", DataType = "boolean", IsRequired = true,
			Verb = "POST", Description = "Set parameter setToReviewed to true will set the document review state to reviewing and false will set review state to editing.")]
		[DataMember(Name = "RestartDocumentReviewSetToReviewed")]
		public bool SetToReviewed { get; set; }

		/// <summary>
		/// Also arrives as false when omitted. ApiMember's IsRequired only documents the field and
		/// does not reject a missing value.
		/// </summary>
		[ApiMember(Name = "RestartDocumentReviewClearReviewerFlags", DataType = "boolean", IsRequired = true,
			Verb = "POST", Description = "Set parameter clearReviewerFlags to true will reset completion status for document reviewers.")]
		[DataMember(Name = "RestartDocumentReviewClearReviewerFlags")]
		public bool ClearReviewerFlags { get; set; }


	}
	#endregion
}
