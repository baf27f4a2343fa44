/*
 * Request DTO naming a Teams chat to archive. Every wire field is the class name plus the property
 * name; for example, MessageId travels as "ArchiveTeamsConversationMessageId". No constructor sets
 * TrimType, so it keeps whatever BaseMainObjectMethod gives it.
 */
using ServiceStack;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
    [MainActionRoute]
    [Api(Description = "Send the Conversation Id in MessageId and start and end message ids in ConversationId to archive a Teams one on one or group chat")]
    [DataContract]
    public class ArchiveTeamsConversation : BaseMainObjectMethod
    {
        /// <summary>
        /// The route description has callers put the conversation id here, not a message id.
        /// </summary>
        [ApiMember(Name = "ArchiveTeamsConversationMessageId", DataType = "string", IsRequired = true, Verb = "POST", Description = "")]
        [DataMember(Name = "ArchiveTeamsConversationMessageId")]
        public 	string 	MessageId { get; set; }


        /// <summary>
        /// The route description has callers put the start and end message ids here, not a
        /// conversation id.
        /// </summary>
        [ApiMember(Name = "ArchiveTeamsConversationConversationId", DataType = "string", IsRequired = true, Verb = "POST", Description = "")]
        [DataMember(Name = "ArchiveTeamsConversationConversationId")]
        public 	string 	ConversationId { get; set; }


        [ApiMember(Name = "ArchiveTeamsConversationTitle", DataType = "string", IsRequired = false, Verb = "POST", Description = "")]
        [DataMember(Name = "ArchiveTeamsConversationTitle")]
        public 	string 	Title { get; set; }


        [ApiMember(Name = "ArchiveTeamsConversationUserId", DataType = "string", IsRequired = true, Verb = "POST", Description = "")]
        [DataMember(Name = "ArchiveTeamsConversationUserId")]
        public 	string 	UserId { get; set; }

    }
}
