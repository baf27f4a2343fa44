/*
 * Two upload item kinds, with Conversation as the zero default.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum UploadO365ItemType
    {
        Conversation = 0,
        File = 1
    }
}
