/*
 * Reads the whole stream as text for .txt and .json inputs; disposing the reader also closes the
 * input stream.
 */
namespace PriraTor.WebApps.App.Classification.Extraction.Runners;

public class TextExtractor : IExtractionRunner
{
    public string[] ExtractorHandles => [".txt", ".json"];

    public async Task<ExtractionResult> Extract(Stream input)
    {
        using var reader = new StreamReader(input);
        return ExtractionResult.SuccessResult(await reader.ReadToEndAsync());
    }
}
