/*
 * Extracts text from a PDF stream by loading it as an Aspose.Pdf document and appending each
 * page's text in page order, with no separator between pages.
 */
using Aspose.Pdf;
using PriraTor.WebApps.Extensions;
using System.Text;

namespace PriraTor.WebApps.App.Classification.Extraction.Runners;

public class PdfExtractor : IExtractionRunner
{
    public string[] ExtractorHandles => [".pdf"];

    public async Task<ExtractionResult> Extract(Stream input)
    {
        var doc = new Document(input);
        var buffer = new StringBuilder();

        // https://docs.aspose.com/pdf/net/extract-text/#extract-text-from-specific-page
        foreach (var page in doc.Pages)
        {
            // Only the tuple's second element is kept as page text.
            var text = page.GetDocumentText().Item2;
            buffer.Append(text);
        }

        return ExtractionResult.SuccessResult(buffer.ToString());
    }
}
