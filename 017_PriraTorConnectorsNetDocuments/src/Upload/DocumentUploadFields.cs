/*
 * Holds the optional fields of a document upload as an immutable record. Each property is nullable
 * and init-only, so null marks a field left unset, and changed copies come from `with`
 * expressions.
 */
namespace PriraTor.Connectors.NetDocuments.Upload;

internal record DocumentUploadFields
{
    public string? Acl { get; init; }
    public string? AclStatus { get; init; }
    public bool? AddToRecent { get; init; }
    public bool? AllowClosed { get; init; }
    public string? CheckoutComment { get; init; }
    public string? Email { get; init; }
    public bool? FailOnError { get; init; }
    public string? Name { get; init; }
    public string? ParentContainer { get; init; }
    public string? ParentDocument { get; init; }
    public bool? PartialProfiling { get; init; }
    /// <summary>
    /// Record equality compares this dictionary by reference, not by its entries.
    /// </summary>
    public Dictionary<string, string>? Profile { get; init; }
    public bool? SanitiseName { get; init; }
    public string? Sent { get; init; }
    public string? VerName { get; init; }
    public string? FolderName { get; init; }
}
