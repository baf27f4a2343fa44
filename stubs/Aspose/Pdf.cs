// Stands in for Aspose.Pdf (paid): opens a PDF and gives each page's text, read by PdfPig.
using UglyToad.PdfPig;
using UglyToad.PdfPig.DocumentLayoutAnalysis.TextExtractor;

namespace Aspose.Pdf
{
    public class Document
    {
        /// <summary>Reads the whole stream, from its start, and takes the text of every page.</summary>
        public Document(Stream stream)
        {
            if (stream.CanSeek)
            {
                stream.Position = 0;
            }
            using var buffer = new MemoryStream();
            stream.CopyTo(buffer);
            using var pdf = PdfDocument.Open(buffer.ToArray());
            Pages = pdf.GetPages().Select(p => new Page(p.Number, ContentOrderTextExtractor.GetText(p))).ToList();
        }

        public IReadOnlyList<Page> Pages { get; }
    }

    public class Page
    {
        readonly string _text;

        internal Page(int number, string text)
        {
            Number = number;
            _text = text;
        }

        public int Number { get; }

        public void Accept(Text.TextAbsorber absorber) => absorber.Text = _text;
    }
}

namespace Aspose.Pdf.Text
{
    public class TextAbsorber
    {
        public TextExtractionOptions ExtractionOptions { get; set; }
        public TextSearchOptions TextSearchOptions { get; set; }
        /// <summary>The text of the last page that accepted this absorber, in reading order.</summary>
        public string Text { get; internal set; } = "";
    }

    /// <summary>PdfPig gives text in content order, which is what Pure formatting gives.</summary>
    public class TextExtractionOptions(TextExtractionOptions.TextFormattingMode formattingMode)
    {
        public TextFormattingMode FormattingMode { get; } = formattingMode;

        public enum TextFormattingMode
        {
            Pure
        }
    }

    /// <summary>PdfPig reads past font resource errors, as IgnoreResourceFontErrors asks.</summary>
    public class TextSearchOptions(bool isRegularExpressionUsed)
    {
        public bool IsRegularExpressionUsed { get; } = isRegularExpressionUsed;
        public bool IgnoreResourceFontErrors { get; set; }
    }
}
