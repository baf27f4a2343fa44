/*
 * Link targets numbered 0 to 5, from Executable through the add-in kinds to BrowserURL.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum ExternalLinkType
    {
        Executable = 0,
        RecordAddIn = 1,
        CompareTool = 2,
        BaseObjectAddIn = 3,
        DotNetObjectAddIn = 4,
        BrowserURL = 5
    }
}
