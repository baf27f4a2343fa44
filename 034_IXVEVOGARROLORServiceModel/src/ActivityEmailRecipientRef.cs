using System.Runtime.Serialization;
using ServiceStack;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;

namespace IXVEVO.GARROLOR.ServiceModel
{
	//[ ActivityEmailRecipient]
	// TRIM SDK Schema based web service for: ActivityEmailRecipient

	/// <summary>Required to support the Activity email recipient functionality.</summary>
	[DataContract()]
	public class ActivityEmailRecipientRef
		: TrimChildObject

	{
		/// <summary>
		/// Binds this child object to the ActivityEmailRecipient type. The recipient and the
		/// message type list are looked up under this type's PropertyIds keys.
		/// </summary>
		protected override BaseObjectTypes getTrimType() { return BaseObjectTypes.ActivityEmailRecipient; }
#region "Reference Member Declaration Section"

		// Doc: User or Location that is to receive a copy of an Activity Event email.
		private TrimStringObject _ccTo;
		///	<summary>User or Location that is to receive a copy of an Activity Event email.</summary>
		[DataMember(Name = "ActivityEmailRecipientCcTo")]
		[ApiMember(Name = "ActivityEmailRecipientCcTo", DataType = "string", IsRequired = true, Verb = "GET" )]
		public TrimStringObject CcTo { get { _ccTo = setPropertyValue(_ccTo, PropertyIds.ActivityEmailRecipientCcTo); return _ccTo; } set { _ccTo = value; } }

		// Doc: The Activity notification message types that the recipient wants to receive. Comma-separated list.
		private TrimStringProperty _messageTypes;
		///	<summary>The Activity notification message types that the recipient wants to receive. Comma-separated list.</summary>
		[DataMember(Name = "ActivityEmailRecipientMessageTypes")]
		[ApiMember(Name = "ActivityEmailRecipientMessageTypes", DataType = "string", IsRequired = false)]
		public TrimStringProperty MessageTypes { get { _messageTypes = setPropertyValue(_messageTypes, PropertyIds.ActivityEmailRecipientMessageTypes); return _messageTypes; } set { _messageTypes = value; } }

#endregion

	}

}
