/*
 * Holds the settings for one document upload as an immutable record whose properties can be set
 * only in an object initializer or a with-expression; any member not given stays null or false.
 */
using PriraTor.iManageWork.RestApi.Models;

namespace PriraTor.Connectors.iManageWork.Common;

/// <summary>
/// Record equality compares member values, but for the list and dictionary members that means
/// comparing references, so two instances with equal contents in separate collections are not
/// equal.
/// </summary>
internal record DocumentUploadFields
{
    public string? Description { get; init; }
    public string? Author { get; init; }
    public string? Class { get; init; }
    public string? Comments { get; init; }
    public string? Database { get; init; }
    /// <summary>
    /// Defaults to false when omitted, so unlike the nullable members it cannot show that no value
    /// was given.
    /// </summary>
    public bool DeclareAsRecord { get; init; }
    public string? Folder { get; init; }
    public string? Location { get; init; }
    public string? Operator { get; init; }
    public string? PopulateClientUsingMatter { get; init; }
    public string? PrivateSearchFolder { get; init; }
    public string? PublicSearchFolder { get; init; }
    public string? ParentDocumentNewVersion { get; init; }
    public string? ParentDocumentReplaceVersion { get; init; }
    public DefaultSecurity? SecurityDefaultVisibility { get; init; }
    public bool SecurityIncludeExternalMembers { get; init; }
    public bool SecurityInherited { get; init; }
    public IReadOnlyList<SecurityTrustee>? SecurityUserAcls { get; init; }
    public IReadOnlyList<SecurityTrustee>? SecurityGroupAcls { get; init; }
    public string? SharedAs { get; init; }
    public string? SubClass { get; init; }
    public string? SubFolder { get; init; }
    public string? WorkspaceTab { get; init; }
    public string? Type { get; init; }
    public string? WorkspaceByCustomProperty { get; init; }
    public string? WorkspaceByDescription { get; init; }
    public string? WorkspaceByName { get; init; }
    public string? CopyProfileFromDocument { get; init; }
    public string? CopySecurityFromDocument { get; init; }
    /// <summary>
    /// Keyed by int, so each key maps to at most one value.
    /// </summary>
    public IReadOnlyDictionary<int, CustomPropertyValue>? CustomProperties { get; init; }
}
