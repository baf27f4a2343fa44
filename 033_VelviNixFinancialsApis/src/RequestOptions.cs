namespace VelviNix.FinancialsApis;

/// <summary>
/// Options for one search request.
/// </summary>
public class RequestOptions(int pageSize = 0)
{
    /// <summary>
    /// When set, the endpoint asked for in place of the search's own.
    /// </summary>
    public string? ApiEndpointSuffix { get; set; }

    /// <summary>
    /// Records a page; zero or less leaves the server's default.
    /// </summary>
    public int PageSize { get; set; } = pageSize;
}
