/*
 * Record of a document file's name, extension, content stream and length, each required at object
 * initialization.
 */
using System.IO;

namespace PriraTor.Connectors.VelviNix.Ecm.Library;

public record DocumentFileInfo
{
    public required string Name { get; init; }
    public required string Extension { get; init; }
    public required Stream Stream { get; init; }
    public required long Length { get; init; }
}
