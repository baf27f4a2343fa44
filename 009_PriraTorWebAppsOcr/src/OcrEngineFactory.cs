using Microsoft.Extensions.Logging;
using PriraTor.WebApps.Ocr.IronOcr;

namespace PriraTor.WebApps.Ocr;

/// <summary>
/// Creates IronOcr engines, each with its own logger.
/// </summary>
public sealed class OcrEngineFactory(ILoggerFactory loggerFactory) : IOcrEngineFactory
{
    public IOcrEngine Create() => new IronOcrEngine(loggerFactory.CreateLogger<IronOcrEngine>());
}
