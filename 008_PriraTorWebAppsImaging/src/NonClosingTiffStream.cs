/*
 * Lets LibTiff read, write, seek and size through the .NET Stream it is given as client data.
 */
using BitMiracle.LibTiff.Classic;

namespace PriraTor.WebApps.Imaging;

internal sealed class NonClosingTiffStream : TiffStream
{
    public override int Read(object clientData, byte[] buffer, int offset, int count)
    {
        return ((Stream) clientData).Read(buffer, offset, count);
    }

    public override void Write(object clientData, byte[] buffer, int offset, int count)
    {
        ((Stream) clientData).Write(buffer, offset, count);
    }

    public override long Seek(object clientData, long offset, SeekOrigin origin)
    {
        return ((Stream) clientData).Seek(offset, origin);
    }

    /// <summary>
    /// Closing the Tiff leaves the caller's stream open, so the stream stays usable after the Tiff
    /// is disposed.
    /// </summary>
    public override void Close(object clientData) { }

    public override long Size(object clientData)
    {
        return ((Stream) clientData).Length;
    }
}
