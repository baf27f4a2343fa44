using PriraTor.WebApps.Administration.Storage;
using PriraTor.WebApps.Administration.Storage.Dto.Audit;
using Microsoft.Extensions.Logging;
using MimeKit;

namespace PriraTor.WebApps.Util.Smtp.Logging
{
    public class SmtpLoggingService : ISmtpLoggingService
    {
        private readonly StorageContext _storageContext;
        private readonly ILogger<SmtpLoggingService> _logger;

        public SmtpLoggingService(StorageContext storageContext, ILogger<SmtpLoggingService> logger)
        {
            _storageContext = storageContext;
            _logger = logger;
        }

        /// <summary>
        /// source and sourceId are stored as given and stay null when omitted.
        /// </summary>
        public async Task AddEmailLogRecord(MimeMessage message, string response, bool success, string source = null, string sourceId = null)
        {
            try
            {
                // create the email log record
                var emailLog = new EmailLogDto
                {
                    Source = source,
                    SourceId = sourceId,
                    From = string.Join(", ", message.From.Where(y => y is MailboxAddress).Cast<MailboxAddress>().Select(y => y.Address)),
                    CC = string.Join(", ", message.Cc.Where(y => y is MailboxAddress).Cast<MailboxAddress>().Select(y => y.Address)),
                    Response = response,
                    Subject = message.Subject,
                    To = string.Join(", ", message.To.Where(y => y is MailboxAddress).Cast<MailboxAddress>().Select(y => y.Address)),
                    Success = success
                };
                await _storageContext.EmailLogs.AddAsync(emailLog);
                // AddAsync only tracks the new row; SaveChangesAsync is what writes it to the
                // store.
                await _storageContext.SaveChangesAsync();
            }
            catch (Exception e)
            {
                _logger.LogError(e, "unable to log email");
            }

        }
    }
}
