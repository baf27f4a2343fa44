namespace PriraTor.iManageWork.RestApi;

/// <summary>
/// A file sent with an upload; disposing it disposes its stream.
/// </summary>
public sealed class RestFile : IDisposable
{
    public string Path { get; set; }
    public Stream Stream { get; set; }
    public string Extension { get; set; }
    public int Length { get; set; }
    public string MimeType { get; set; }

    public void Dispose() => Stream?.Dispose();
}

/// <summary>
/// Where a client is connected: server, customer and library (database).
/// </summary>
public record ConnectionInfo(string ServerUrl, string CustomerId, string DatabaseId);

/// <summary>
/// The server wraps every answer in {"data": ...}.
/// </summary>
public class ApiResponse<T>
{
    public T Data { get; set; }
}
