/*
 * Turns an .eml or .msg message into plain text by rendering it to PDF and reading that PDF back.
 * RenderMessage saves the message as MHTML, loads it with Aspose.Words and writes a PDF into the
 * caller's memory stream. Extract then rewinds that stream and absorbs each page's text in Pure
 * formatting mode, joining pages with no separator.
 */
using Aspose.Email;
using Aspose.Pdf.Text;
using Aspose.Words;
using Aspose.Words.Loading;
using System.Text;

namespace PriraTor.WebApps.App.Classification.Extraction.Runners;

public class EmlExtractor : IExtractionRunner
{
    public string[] ExtractorHandles => [".eml", ".msg"];

    public async Task<ExtractionResult> Extract(Stream input)
    {
        using var pdfStream = new MemoryStream();
        
        var message = MailMessage.Load(input);
        await RenderMessage(message, pdfStream);
        // Rendering leaves the position at the end; without this rewind the PDF loader would start
        // reading at the end of the stream.
        pdfStream.Position = 0;
        
        var buffer = new StringBuilder();
        var doc = new Aspose.Pdf.Document(pdfStream);

        foreach (var page in doc.Pages)
        {
            var absorber = new TextAbsorber();
            var extractOptions = new TextExtractionOptions(TextExtractionOptions.TextFormattingMode.Pure);
            absorber.ExtractionOptions = extractOptions;
            absorber.TextSearchOptions = new TextSearchOptions(false)
            {
                IgnoreResourceFontErrors = true
            };
            page.Accept(absorber);

            buffer.Append(absorber.Text);
        }

        return ExtractionResult.SuccessResult(buffer.ToString());
    }

    private static async Task RenderMessage(MailMessage message, MemoryStream pdfStream)
    {
        using var memoryStream = new MemoryStream();
        message.Save(memoryStream, SaveOptions.DefaultMhtml);
        // Rewind after Save so Aspose.Words reads the MHTML from its start.
        memoryStream.Position = 0;

        var loadOptions = new Aspose.Words.Loading.LoadOptions()
        {
            LoadFormat = LoadFormat.Mhtml
        };

        var doc = new Aspose.Words.Document(memoryStream, loadOptions);
        doc.Save(pdfStream, SaveFormat.Pdf);
    }
}
