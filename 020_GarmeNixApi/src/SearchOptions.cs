using System.Collections.Generic;
using GarmeNix.Api.Models;

namespace GarmeNix.Api;

/// <summary>
/// Criteria of an advanced search; the request builder copies them into the request body.
/// </summary>
public class SearchOptions
{
    public string Conjunction { get; set; }

    public IReadOnlyList<ObjectDefinition> Definitions { get; set; }

    public string[] Expand { get; set; }

    public IExpression Filter { get; set; }

    public bool IncludeUnpublished { get; set; }

    public string Search { get; set; }

    public bool SearchContent { get; set; }

    public bool SearchMetadata { get; set; }

    /// <summary>
    /// Caps the total number of hits; null means no cap.
    /// </summary>
    public int? MaxResults { get; set; }
}
