/*
 * Offers three fixed invoice types as a single browse page, built without any call to a service.
 */
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.StaticValueBrowse;

namespace PriraTor.Connectors.TalviTra.Actions;

internal sealed class InvoiceTypeUploadBrowseProvider : IStaticValueBrowseProvider
{
    public Task<StaticValueBrowseResult> GetFirstPageAsync(CancellationToken cancellationToken)
    {
        // A new list of the same three items is built on every call.
        return Task.FromResult(new StaticValueBrowseResult(new List<StaticValueBrowseItem>
        {
            CreateItem("Held Invoice without PO", "Invoice without purchase order"),
            CreateItem("Held Invoice with PO Totals", "Invoice with purchase order and matching totals"),
            CreateItem("Held Invoice with PO Lines", "Invoice with purchase order lines")
        }));
    }

    public Task<StaticValueBrowseResult> GetNextPageAsync(PageDescriptor pageDescriptor, CancellationToken cancellationToken)
    {
        // Only one page exists, so any request for a next page throws NotSupportedException.
        throw new NotSupportedException();
    }

    /// <summary>
    /// The invoice type is both the item's value and its Type property, with the description shown
    /// beside it.
    /// </summary>
    private static StaticValueBrowseItem CreateItem(string invoiceType, string description)
    {
        return new StaticValueBrowseItem
        {
            Value = invoiceType,
            Properties = new Dictionary<string, string?>
            {
                { "Type", invoiceType },
                { "Description", description }
            }
        };
    }
}
