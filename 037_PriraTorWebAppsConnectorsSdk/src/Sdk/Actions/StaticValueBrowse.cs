/*
 * Lets an upload field offer a paged list of the values it may take. A creator gets the context,
 * the connection and upload settings, the sign-in, the target field and the current field values.
 * It returns a provider for that field, or null. The caller asks the provider for the first page,
 * then passes a PageDescriptor for each later page. Each result carries its items and the paging
 * state.
 */
using PriraTor.WebApps.Connectors.Sdk.Actions.Upload;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;

namespace PriraTor.WebApps.Connectors.Sdk.Actions.StaticValueBrowse;

/// <summary>
/// Gives the values an upload field may take, a page at a time.
/// </summary>
public interface IStaticValueBrowseProvider
{
    Task<StaticValueBrowseResult> GetFirstPageAsync(CancellationToken cancellationToken);

    Task<StaticValueBrowseResult> GetNextPageAsync(PageDescriptor pageDescriptor, CancellationToken cancellationToken);
}

public interface IStaticValueBrowseProviderCreator
{
    /// <summary>
    /// The value browser for an upload field, or null when the field has none.
    /// </summary>
    IStaticValueBrowseProvider CreateBrowseProviderForField(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings uploadSettings, IFieldObject targetField, IFieldSet currentView);
}

public class PageDescriptor
{
    public int Number { get; set; }

    /// <summary>
    /// A string map that a provider can fill with whatever it needs, beyond the page number, to
    /// find a page.
    /// </summary>
    public Dictionary<string, string> Properties { get; set; } = new();
}

public class StaticValueBrowseItem
{
    public string Value { get; set; }

    /// <summary>
    /// Items are selectable unless a provider clears this flag.
    /// </summary>
    public bool Selectable { get; set; } = true;

    public Dictionary<string, string> Properties { get; set; } = new();
}

public class StaticValueBrowseResult : ActionResult
{
    public StaticValueBrowseResult()
    {
    }

    public StaticValueBrowseResult(StatusCodes status, params IEnumerable<string> errorMessage) : base(status, errorMessage)
    {
    }

    public StaticValueBrowseResult(IEnumerable<StaticValueBrowseItem> items) : base(StatusCodes.Success)
    {
        // This constructor always sets Success. Null items give an empty list, and paging fields
        // stay at their defaults (no more pages, no descriptors).
        Items = items?.ToList() ?? new List<StaticValueBrowseItem>();
    }

    public IReadOnlyList<StaticValueBrowseItem> Items { get; set; } = new List<StaticValueBrowseItem>();

    public bool HasMorePages { get; set; }

    /// <summary>
    /// Nullable: null leaves the page count unstated, for example when the source cannot count
    /// ahead.
    /// </summary>
    public int? TotalPages { get; set; }

    public PageDescriptor CurrentPageDescriptor { get; set; }

    public PageDescriptor NextPageDescriptor { get; set; }
}
