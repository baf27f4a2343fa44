/*
 * Contracts for making OCR engines that recognise words, detect page rotation and deskew a page,
 * each read from a memory stream.
 */
using System.Drawing;
using PriraTor.WebApps.Ocr.Recognition;

namespace PriraTor.WebApps.Ocr;

public interface IOcrEngineFactory
{
    IOcrEngine Create();
}

public interface IOcrEngine
{
    Task<List<RecognitionWord>> OcrImageAsync(MemoryStream imageStream);
    (int rotationAmount, float confidence)DeterminePageRotation(MemoryStream tiffPageStream);
    (float deskewAngle, float confidence, Size size) DeskewTiffImage(MemoryStream tiffPageStream);
}
