/*
 * Supplies a fixed, single-page list of two document status values, Draft and Published, each with
 * a Status property equal to its value. Next-page requests are not supported.
 */
using PriraTor.WebApps.Connectors.Sdk.Actions.StaticValueBrowse;

namespace GarmeNix.Upload;

internal sealed class DocumentStatusStaticValueBrowser : IStaticValueBrowseProvider
{
    public Task<StaticValueBrowseResult> GetFirstPageAsync(CancellationToken cancellationToken)
    {
        // Both values begin with a letter that DocumentStatesMapper.Map recognises, giving Draft
        // and Publish.
        StaticValueBrowseItem draftItem = CreateItem("Draft");
        StaticValueBrowseItem publishedItem = CreateItem("Published");

        var result = new StaticValueBrowseResult
        {
            Items = new[] { draftItem, publishedItem }
        };
        return Task.FromResult(result);
    }

    public Task<StaticValueBrowseResult> GetNextPageAsync(PageDescriptor pageDescriptor, CancellationToken cancellationToken)
    {
        throw new NotSupportedException();
    }

    private static StaticValueBrowseItem CreateItem(string status)
    {
        return new StaticValueBrowseItem
        {
            Value = status,
            Properties = new Dictionary<string, string> { ["Status"] = status }
        };
    }
}
