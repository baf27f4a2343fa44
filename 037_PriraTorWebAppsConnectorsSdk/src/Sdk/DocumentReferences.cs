/*
 * Collects the references an upload reports for a stored document. Each reference is added and
 * found by key, and holds internal, display and link values and a type.
 */
namespace PriraTor.WebApps.Connectors.Sdk;

/// <summary>
/// Where an upload put the document: the references it reports back, by key.
/// </summary>
public interface IDocumentReferenceCollection : IEnumerable<DocumentReference>
{
    /// <summary>
    /// displayValue and linkValue may be omitted, and type defaults to Standard.
    /// </summary>
    void Add(string key, string displayName, string internalValue, string displayValue = null, string linkValue = null, DocumentReferenceTypes type = DocumentReferenceTypes.Standard);

    bool Contains(string key);

    DocumentReference this[string key] { get; }
}

public class DocumentReference
{
    public string Key { get; init; }

    public string DisplayName { get; init; }

    public string InternalValue { get; init; }

    public string DisplayValue { get; init; }

    public string LinkValue { get; init; }

    public DocumentReferenceTypes Type { get; init; }
}

public enum DocumentReferenceTypes
{
    Standard,
    Identifier,
    Url,
    Hidden,
    Display,

    /// <summary>
    /// The alias names map onto the five values. Because aliases compare equal, a reference added
    /// as Link has Type == Url, and one added as Unknown has Type == Standard.
    /// </summary>
    Primary = Standard, Document = Standard, Content = Standard, Full = Standard, String = Standard,
    Id = Identifier, Internal = Identifier, PriraTorIndex = Identifier, BatchReference = Identifier,
    ProcessReference = Identifier, Unknown = Standard,
    DocumentUrl = Url, Link = Url, ReferenceLink = Url, WebPage = Url, WebUrl = Url,
}
