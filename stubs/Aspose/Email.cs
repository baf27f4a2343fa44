// Stands in for Aspose.Email (paid): loads a MIME message (.eml) with MimeKit and saves it as
// MHTML, its headers (From, To, Cc, Subject, Date) above its body.
using System.Net;
using MimeKit;

namespace Aspose.Email
{
    public class MailMessage
    {
        readonly MimeMessage _message;

        MailMessage(MimeMessage message) => _message = message;

        public static MailMessage Load(Stream stream) => new(MimeMessage.Load(stream));

        public void Save(Stream stream, SaveOptions options)
        {
            var head = new[] { ("From", _message.From.ToString()), ("To", _message.To.ToString()), ("Cc", _message.Cc.ToString()), ("Subject", _message.Subject), ("Date", _message.Date.ToString("R")) }
                .Where(h => !string.IsNullOrEmpty(h.Item2))
                .Select(h => $"<p><b>{h.Item1}:</b> {WebUtility.HtmlEncode(h.Item2)}</p>");
            var body = _message.HtmlBody ?? "<p>" + WebUtility.HtmlEncode(_message.TextBody ?? "").Replace("\n", "<br>") + "</p>";
            var mhtml = new MimeMessage { Subject = _message.Subject, Body = new TextPart("html") { Text = $"<html><body>{string.Concat(head)}<hr>{body}</body></html>" } };
            mhtml.WriteTo(stream);
        }
    }

    public class SaveOptions
    {
        public static SaveOptions DefaultMhtml { get; } = new();
    }
}
