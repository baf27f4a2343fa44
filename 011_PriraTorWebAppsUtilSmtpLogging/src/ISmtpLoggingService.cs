/*
 * Contract for recording an email message with its response text and success flag.
 */
using MimeKit;

namespace PriraTor.WebApps.Util.Smtp.Logging
{
    public interface ISmtpLoggingService
    {
        Task AddEmailLogRecord(MimeMessage message, string response, bool success, string? source = null, string? sourceId = null);
    }
}
