/*
 * Download formats from Document at 0 to Base64 at 10, with no gaps; casting an integer outside 0
 * to 10 gives an unnamed value.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum DownloadType
    {
        Document = 0,
        HTML = 1,
        HTMLOCR = 2,
        Resource = 3,
        HTMLArchive = 4,
        Thumbnail = 5,
        Content = 6,
        PDF = 7,
        Viewable = 8,
        BrowserViewable = 9,
        Base64 = 10

    }
}
