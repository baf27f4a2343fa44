/*
 * Request DTO that identifies one Teams channel post by team, channel and post id, plus the acting
 * user, so it can be archived with its replies. TrimType is not set here and keeps the base class
 * value.
 */
using ServiceStack;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
    [MainActionRoute]
    [Api(Description = "Send the Team, channel and post Id to archive a Post and its replies.")]
    [DataContract]
    public class ArchiveTeamsPost : BaseMainObjectMethod
    {
        /// <summary>
        /// TeamId, ChannelId, PostId and UserId are all marked required in the metadata, and only
        /// Title is optional. Wire names carry the "ArchiveTeamsPost" prefix, as in
        /// "ArchiveTeamsPostTeamId".
        /// </summary>
        [ApiMember(Name = "ArchiveTeamsPostTeamId", DataType = "string", IsRequired = true, Verb = "POST", Description = "")]
        [DataMember(Name = "ArchiveTeamsPostTeamId")]
        public 	string 	TeamId { get; set; }


        [ApiMember(Name = "ArchiveTeamsPostChannelId", DataType = "string", IsRequired = true, Verb = "POST", Description = "")]
        [DataMember(Name = "ArchiveTeamsPostChannelId")]
        public 	string 	ChannelId { get; set; }


        [ApiMember(Name = "ArchiveTeamsPostPostId", DataType = "string", IsRequired = true, Verb = "POST", Description = "")]
        [DataMember(Name = "ArchiveTeamsPostPostId")]
        public 	string 	PostId { get; set; }


        [ApiMember(Name = "ArchiveTeamsPostUserId", DataType = "string", IsRequired = true, Verb = "POST", Description = "")]
        [DataMember(Name = "ArchiveTeamsPostUserId")]
        public 	string 	UserId { get; set; }


        /// <summary>
        /// Null when not posted.
        /// </summary>
        [ApiMember(Name = "ArchiveTeamsPostTitle", DataType = "string", IsRequired = false, Verb = "POST", Description = "")]
        [DataMember(Name = "ArchiveTeamsPostTitle")]
        public 	string 	Title { get; set; }

    }
}
