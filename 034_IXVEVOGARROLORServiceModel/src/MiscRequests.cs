/*
 * Declares two request objects for actions on a main object. CloseRecord holds the close options,
 * an optional close date and logging flags. A caller stores the result text with SetLogMessage,
 * and UpdateResponseProperty then copies that text onto the Record in the response, so
 * SetLogMessage has to run first for the text to appear. UploadFromO365 holds an item id, message
 * ids and an item type, which are used to bring an item into a Record.
 */
using System.Linq;
using ServiceStack;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
	/// <summary>
	/// Use the CloseRecord function to close a container - leave the date blank if you want the close date to be 'now'. Because closing a record may require updating many contained records, this function commits the changes automatically.
	/// </summary>
	[MainActionRoute]
	[System.Runtime.Serialization.DataContract]

	[ApiAttribute(Description="Use the CloseRecord function to close a container - leave the date blank if you want the close date to be 'now'. Because closing a record may require updating many contained records, this function commits the changes automatically.")]
    public class CloseRecord : BaseMainObjectMethod, ICloseOrReopen
	{
		/// <summary>
		/// Each wire name here is the C# name with CloseRecord in front, so finalizeContents
		/// travels as CloseRecordfinalizeContents, and a client posting the bare name will not set
		/// it.
		/// </summary>
		[ApiMember(Name="CloseRecordfinalizeContents", DataType="boolean", IsRequired=false, Verb = "POST", Description="")]
		[System.Runtime.Serialization.DataMember(Name="CloseRecordfinalizeContents")]
		public bool finalizeContents { get; set; }
		[ApiMember(Name="CloseRecordpurgeContentRevisions", DataType="boolean", IsRequired=false, Verb = "POST", Description="")]
		[System.Runtime.Serialization.DataMember(Name="CloseRecordpurgeContentRevisions")]
		public bool purgeContentRevisions { get; set; }
		[ApiMember(Name="CloseRecordencloseContents", DataType="boolean", IsRequired=false, Verb = "POST", Description="")]
		[System.Runtime.Serialization.DataMember(Name="CloseRecordencloseContents")]
		public bool encloseContents { get; set; }
		[ApiMember(Name="CloseRecordcontinueOnError", DataType="boolean", IsRequired=false, Verb = "POST", Description="")]
		[System.Runtime.Serialization.DataMember(Name="CloseRecordcontinueOnError")]
		public bool continueOnError { get; set; }
		/// <summary>
		/// A reference type, so leaving it out of the request leaves it null, unlike the bool
		/// flags, which fall back to false.
		/// </summary>
		[ApiMember(Name="CloseRecordSpecificCloseDate", DataType="object", IsRequired=false, Verb = "POST", Description="")]
		[System.Runtime.Serialization.DataMember(Name="CloseRecordSpecificCloseDate")]
		public TrimDateTime SpecificCloseDate { get; set; }
		[ApiMember(Name="CloseRecordLogResults", DataType="boolean", IsRequired=false, Verb = "POST", Description="true to return a text log of the Records closed in the LogMessage property.")]
		[System.Runtime.Serialization.DataMember(Name="CloseRecordLogResults")]
		public bool LogResults { get; set; }


		[ApiMember(Name="CloseRecordlogErrorsOnly", DataType="boolean", IsRequired=false, Verb = "POST", Description="")]
		[System.Runtime.Serialization.DataMember(Name="CloseRecordlogErrorsOnly")]
		public bool logErrorsOnly { get; set; }

		/// <summary>
		/// This field has no DataMember attribute, so it is never sent or received. It stays null
		/// until SetLogMessage runs.
		/// </summary>
		string _logMessage;

		/// <summary>
		/// Only a Record target gets the text, and any other TrimMainObject subtype is left
		/// untouched. If SetLogMessage was never called, the Record's LogMessage is overwritten
		/// with null.
		/// </summary>
		public override void UpdateResponseProperty(TrimMainObject tmo)
		{
			if(tmo is Record)
			{
				(tmo as Record).LogMessage = _logMessage;
			}
		}

		/// <summary>
		/// Replaces any earlier message, so the last call before UpdateResponseProperty wins.
		/// </summary>
		public void SetLogMessage(string logMessage)
		{
			_logMessage = logMessage;
		}
    }

    /// <summary>
    /// Fetch an item from O365 and add set it as the Document for this Record
    /// </summary>
    [MainActionRoute]
    [ApiAttribute(Description="Fetch an item from O365 and add set it as the Document for this Record")]

	[System.Runtime.Serialization.DataContract]
    public class UploadFromO365 : BaseMainObjectMethod
    {
        /// <summary>
        /// Like the CloseRecord fields, the wire names carry the class name as a prefix, here
        /// UploadFromO365.
        /// </summary>
        [ApiMember(Name = "UploadFromO365id", DataType = "string", IsRequired = false,  Verb="POST", Description="")]
		[System.Runtime.Serialization.DataMember(Name="UploadFromO365id")]
        public string id { get; set; }

        [ApiMember(Name = "UploadFromO365messageIds", DataType = "string", IsRequired = false,  Verb="POST", Description="")]
		[System.Runtime.Serialization.DataMember(Name="UploadFromO365messageIds")]
        public string messageIds { get; set; }

        /// <summary>
        /// ApiAllowableValues publishes the UploadO365ItemType members as the allowed values.
        /// Because the property is a non-nullable enum, leaving it out yields the enum's default
        /// member.
        /// </summary>
        [ApiMember(Name = "UploadFromO365itemType", DataType = "string", IsRequired = false, Verb="POST", Description="")]
		[ApiAllowableValues("UploadFromO365itemType", typeof(UploadO365ItemType))]
		[System.Runtime.Serialization.DataMember(Name="UploadFromO365itemType")]
        public UploadO365ItemType itemType { get; set; }
    }
}
