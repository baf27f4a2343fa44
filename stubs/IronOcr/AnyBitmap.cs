// Stands in for IronSoftware.Drawing.AnyBitmap (paid, not served): a bitmap held as an ImageSharp image.
using SixLabors.ImageSharp;
using SixLabors.ImageSharp.PixelFormats;

namespace IronSoftware.Drawing;

public sealed class AnyBitmap : IDisposable
{
    internal AnyBitmap(Image<Rgba32> image) => Image = image;

    internal Image<Rgba32> Image { get; }

    public static AnyBitmap FromStream(Stream stream) => new(SixLabors.ImageSharp.Image.Load<Rgba32>(stream));

    /// <summary>A copy: the bitmap keeps, and later disposes, its own image.</summary>
    public static implicit operator Image(AnyBitmap bitmap) => bitmap.Image.Clone();

    public void Dispose() => Image.Dispose();
}
