// Stands in for Aspose.Words (paid): loads an MHTML document (read by MimeKit) as lines of text and
// saves them as a PDF (written by PdfPig's builder, Helvetica 11pt on A4 pages).
using System.Net;
using System.Text.RegularExpressions;
using MimeKit;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;

namespace Aspose.Words
{
    public class Document
    {
        readonly List<string> _lines;

        /// <summary>
        /// loadOptions is ignored and any input is parsed as MIME; unlike Aspose.Words, no
        /// formatting, images or table layout are kept.
        /// </summary>
        public Document(Stream stream, Loading.LoadOptions loadOptions)
        {
            var message = MimeMessage.Load(stream);
            var html = message.HtmlBody ?? WebUtility.HtmlEncode(message.TextBody ?? "");
            html = Regex.Replace(html, @"<(style|script)\b.*?</\1>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            html = Regex.Replace(html, @"<(br|hr|/p|/div|/tr|/li|/h\d)\b[^>]*>", "\n", RegexOptions.IgnoreCase);
            var text = WebUtility.HtmlDecode(Regex.Replace(html, "<[^>]*>", ""));
            _lines = text.Split('\n').Select(l => l.Trim()).Where(l => l.Length > 0).ToList();
        }

        /// <summary>
        /// saveFormat is ignored: a PDF is always written.
        /// </summary>
        public void Save(Stream stream, SaveFormat saveFormat)
        {
            using var builder = new PdfDocumentBuilder();
            var font = builder.AddStandard14Font(Standard14Font.Helvetica);
            PdfPageBuilder page = null;
            double y = 0;
            foreach (var line in _lines.SelectMany(Wrap))
            {
                if (page == null || y < 50)
                {
                    page = builder.AddPage(PageSize.A4);
                    y = 790;
                }
                // Helvetica writes Latin-1 only; other characters become '?'.
                page.AddText(new string(line.Select(c => c < 256 && !char.IsControl(c) ? c : '?').ToArray()), 11, new PdfPoint(50, y), font);
                y -= 14;
            }
            if (page == null)
            {
                builder.AddPage(PageSize.A4);
            }
            var bytes = builder.Build();
            stream.Write(bytes);
        }

        /// <summary>Breaks a line at spaces into pieces of at most 85 characters.</summary>
        static IEnumerable<string> Wrap(string line)
        {
            while (line.Length > 85)
            {
                var cut = line.LastIndexOf(' ', 85);
                cut = cut > 0 ? cut : 85;
                yield return line[..cut];
                line = line[cut..].TrimStart();
            }
            yield return line;
        }
    }

    public enum SaveFormat
    {
        Pdf
    }
}

namespace Aspose.Words.Loading
{
    public class LoadOptions
    {
        public LoadFormat LoadFormat { get; set; }
    }

    public enum LoadFormat
    {
        Mhtml
    }
}
