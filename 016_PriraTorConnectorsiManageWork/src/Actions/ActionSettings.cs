/*
 * Plain records with init-only properties and no validation, so each value is whatever the loader
 * sets, or its type's default.
 */
namespace PriraTor.Connectors.iManageWork.Actions;

// The action settings each action reads in its LoadSettings.

internal record DocumentAndFolderBrowseSettings
{
    public bool BrowseDocuments { get; init; }
    public bool BrowseFolders { get; init; }
    public bool BrowseTabs { get; init; }
    public bool BrowseWorkspaces { get; init; }
    public string? UserId { get; init; }
}

internal record LookupCustomAttributesSettings
{
    public int CustomAttributeNumber { get; init; }
    public string? ParentCustomAttributeName { get; init; }
    /// <summary>
    /// Left unset, MaxResults is 0 and the bools are false; UserId and the parent names are
    /// nullable and stay null.
    /// </summary>
    public int MaxResults { get; init; }
}

internal record LookupDocumentClassesSettings
{
    public string? ParentDocumentClassName { get; init; }
    public int MaxResults { get; init; }
}

internal record DocumentClassesSearchSettings
{
    public string? ParentDocumentClassName { get; init; }
}
