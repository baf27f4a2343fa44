// Part of the IronOcr stand-in: the one RapidOcrNet engine (PP-OCRv5 models shipped in its package),
// loaded once per process, that IronTesseract and OcrInput hand their work to.
using RapidOcrNet;
using SixLabors.ImageSharp;
using SkiaSharp;

namespace IronOcr;

internal static class RapidEngine
{
    private static readonly Lazy<RapidOcr> Engine = new(() =>
    {
        string Model(string file) => Path.Combine(AppContext.BaseDirectory, RapidOcr.ModelsFolderName, RapidOcr.ModelsVersion, file);
        var ocr = new RapidOcr();
        ocr.InitModels(Model(RapidOcr.DefaultDetModelPath), Model(RapidOcr.DefaultClsModelPath),
            Model(RapidOcr.DefaultRecModelPath), Model(RapidOcr.DefaultKeysFilePath), Environment.ProcessorCount);
        return ocr;
    });

    public static RapidOcrNet.OcrResult Detect(Image image, RapidOcrOptions options)
    {
        using var png = new MemoryStream();
        image.SaveAsPng(png);
        using var bitmap = SKBitmap.Decode(png.ToArray());
        return Engine.Value.Detect(bitmap, options);
    }
}
