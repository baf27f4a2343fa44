/*
 * Frame kinds where Mdi is zero and None is 0x11 (17). The values 4, 10 and 12 name no member, so
 * casting them gives unnamed values.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum WindowsFrameType
    {
        Mbx = 6,
        Mdi = 0,
        MdiAdmin = 0x10,
        None = 0x11,
        Preview = 8,
        Queue = 9,
        Redact = 15,
        Reporter = 7,
        Sdi = 1,
        SdiSelect = 2,
        SdiBrowse = 3,
        Tes = 5,
        Viewer = 11,
        Workflow = 13,
        WorkflowTemplate = 14
    }
}
