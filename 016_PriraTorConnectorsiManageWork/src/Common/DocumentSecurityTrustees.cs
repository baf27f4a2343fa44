using System.Collections.Generic;
using PriraTor.iManageWork.RestApi.Models;

namespace PriraTor.Connectors.iManageWork.Common;

/// <summary>
/// Group and user trustees kept apart; either list may be null in inputs to the merge.
/// </summary>
internal class DocumentSecurityTrustees
{
    /// <summary>
    /// Gets or sets the group trustees.
    /// </summary>
    public required IReadOnlyList<SecurityTrustee> GroupTrustees { get; init; }

    /// <summary>
    /// Gets or sets the user trustees.
    /// </summary>
    public required IReadOnlyList<SecurityTrustee> UserTrustees { get; init; }
}
