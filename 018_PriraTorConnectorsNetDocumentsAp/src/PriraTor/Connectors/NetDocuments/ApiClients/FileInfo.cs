using System.IO;

namespace PriraTor.Connectors.NetDocuments.ApiClients;

/// <summary>
/// Upload description; the stream is sent as given, from its current position.
/// </summary>
public sealed class FileInfo
{
    /// <inheritdoc cref="System.IO.Stream"/>
    public required Stream Stream { get; init; }

    /// <summary>
    /// Gets or sets the name of the file.
    /// </summary>
    public required string Name { get; init; }

    /// <summary>
    /// Gets or sets the mime type.
    /// </summary>
    public required string MimeType { get; init; }
}
