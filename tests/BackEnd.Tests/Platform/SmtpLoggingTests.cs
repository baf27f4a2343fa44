/*
 * Logs one sent message, one failed message and a null one through the SMTP logging service, then
 * reads back what the storage context holds. The checks show how a record is built from the
 * message: the sender's address, To and Cc as comma-separated mailbox addresses, the SMTP
 * response, the success flag, and the source with its id.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using MimeKit;
using PriraTor.WebApps.Administration.Storage;
using PriraTor.WebApps.Util.Smtp.Logging;

namespace BackEnd.Tests.Platform;

public class SmtpLoggingTests : IClassFixture<PlatformFactory>
{
    readonly PlatformFactory _factory;
    public SmtpLoggingTests(PlatformFactory factory) => _factory = factory;

    /// <summary>
    /// Each record is written in its own scope; a source id is passed only when a source is, so the
    /// failed message has neither.
    /// </summary>
    async Task Log(MimeMessage message, string response, bool success, string source = null)
    {
        using var scope = _factory.Services.CreateScope();
        await scope.ServiceProvider.GetRequiredService<ISmtpLoggingService>().AddEmailLogRecord(message, response, success, source, source == null ? null : "42");
    }

    [Fact]
    public async Task Records_sent_and_failed_messages()
    {
        var message = new MimeMessage { Subject = "Report ready" };
        message.From.Add(new MailboxAddress("App", "app@example.com"));
        message.To.Add(new MailboxAddress("Alice", "alice@example.com"));
        message.To.Add(new MailboxAddress("Bob", "bob@example.com"));
        // A group address in To is not kept: the stored To holds only the two plain mailboxes.
        message.To.Add(new GroupAddress("Team", new[] { new MailboxAddress("Carol", "carol@example.com") }));
        message.Cc.Add(new MailboxAddress("Ada", "admin@example.com"));
        await Log(message, "250 2.0.0 OK", true, "forms");
        var failed = new MimeMessage { Subject = "Bounce" };
        failed.From.Add(new MailboxAddress("App", "app@example.com"));
        failed.To.Add(new MailboxAddress("Nobody", "nobody@example.com"));
        await Log(failed, "550 5.1.1 User unknown", false);
        // The null message must not throw, and the count of two below shows nothing was stored for
        // it.
        await Log(null, "250 OK", true, "lost"); // logged as an error, not thrown, nothing stored

        using var scope = _factory.Services.CreateScope();
        var logs = await scope.ServiceProvider.GetRequiredService<StorageContext>().EmailLogs.OrderBy(l => l.Id).ToListAsync();
        Assert.Equal(2, logs.Count);
        Assert.Equal(("app@example.com", "alice@example.com, bob@example.com", "admin@example.com", "Report ready", "250 2.0.0 OK", true, "forms", "42"),
            (logs[0].From, logs[0].To, logs[0].CC, logs[0].Subject, logs[0].Response, logs[0].Success, logs[0].Source, logs[0].SourceId));
        // With no Cc, the CC column holds an empty string rather than null.
        Assert.Equal(("nobody@example.com", "", "550 5.1.1 User unknown", false, null),
            (logs[1].To, logs[1].CC, logs[1].Response, logs[1].Success, logs[1].Source));
    }
}
