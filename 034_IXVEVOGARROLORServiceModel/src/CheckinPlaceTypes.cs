/*
 * Lists ten check-in place kinds numbered 0 to 9 by position, so inserting a member mid-list
 * renumbers every member after it.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum CheckinPlaceTypes
    {
        MailForServerProcessing,
        DocsForServerProcessing,
        MailForClientProcessing,
        SocialMediaForServerProcessing,
        SentItemsForServerProcessing,
        ConversationHistoryForServerProcessing,
        CalendarForServerProcessing,
        TeamsChatForServerProcessing,
        ChannelDocsForServerProcessing,
        ChannelPostsForServerProcessing
    }
}
