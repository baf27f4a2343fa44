using System.Collections.Generic;
using PriraTor.iManageWork.RestApi.Models;

namespace PriraTor.Connectors.iManageWork.Common;

/// <summary>
/// Settings for one build; any source may be left null or empty to skip it.
/// </summary>
internal class DocumentSecurityBuilderOptions
{
    /// <summary>
    /// Gets the parent object the document will be inserted into.
    /// </summary>
    /// <remarks>
    /// The ACLs of this parent will be copied to the document ACLs.
    /// </remarks>
    public required IShortcut InheritFromParent { get; init; }

    /// <summary>
    /// Gets an ID for a document to copy from.
    /// </summary>
    public required string CopyFromDocument { get; init; }

    /// <summary>
    /// Gets group trustees to append.
    /// </summary>
    public required IReadOnlyList<SecurityTrustee> AppendGroupTrustees { get; init; }

    /// <summary>
    /// Gets user trustees to append.
    /// </summary>
    public required IReadOnlyList<SecurityTrustee> AppendUserTrustees { get; init; }
}
