using Aspose.Pdf;
using Aspose.Pdf.Text;

namespace PriraTor.WebApps.Extensions;

public static class PageExtensions
{
    /// <summary>
    /// The page's number and its text, read in plain (Pure) layout; font resource errors are skipped.
    /// </summary>
    public static (int PageNumber, string Text) GetDocumentText(this Page page)
    {
        var absorber = new TextAbsorber
        {
            ExtractionOptions = new TextExtractionOptions(TextExtractionOptions.TextFormattingMode.Pure),
            TextSearchOptions = new TextSearchOptions(false) { IgnoreResourceFontErrors = true }
        };
        page.Accept(absorber);
        return (page.Number, absorber.Text);
    }
}
