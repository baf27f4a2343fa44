/*
 * Contract each extractor fulfills: its handled extensions and stream-to-text extraction.
 */
namespace PriraTor.WebApps.App.Classification.Extraction;

public interface IExtractionRunner
{
    public string[] ExtractorHandles { get; }

    public Task<ExtractionResult> Extract(Stream input);
}
