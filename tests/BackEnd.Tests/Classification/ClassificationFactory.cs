/*
 * Builds a program host for classification tests whose settings file and two SQLite stores live in
 * a temporary folder made for each factory. ConfigureWebHost writes a settings file with one
 * classification page and a home page, then points the program's settings at that folder.
 * BehindLicenceFactory turns on Behind, which replaces the licence manager with one that grants
 * only the DCA module. Send passes a MediatR request to the program's handlers inside a new scope
 * whose HTTP context carries the chosen user. TestDocs builds PDF, e-mail and text streams in
 * memory as test input.
 */
using MediatR;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.AspNetCore.TestHost;
using Microsoft.Extensions.DependencyInjection;
using MimeKit;
using PriraTor.WebApps.License;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;
using BackEnd.Tests.Platform;

namespace BackEnd.Tests.Classification;

/// <summary>
/// The program with a classification page of its own (alice may manage it, carol only view it) and
/// its stores in a temporary folder. Unless Behind is set, the licence is the program's own, which
/// refuses DCA; Behind begins the tests behind that check.
/// </summary>
public class ClassificationFactory : ProgramFactory
{
    /// <summary>
    /// These ids are static, so every factory in the process writes the same three into its
    /// settings. Archived is written as disabled.
    /// </summary>
    public static readonly Guid Invoice = Guid.NewGuid(), Letter = Guid.NewGuid(), Archived = Guid.NewGuid();
    /// <summary>
    /// The page id is new for each factory instance, unlike the classification ids.
    /// </summary>
    public readonly string PageId = "dca-" + Guid.NewGuid().ToString("N");
    /// <summary>
    /// The folder is created when the factory is constructed, before the host is configured.
    /// </summary>
    readonly string _dir = Directory.CreateTempSubdirectory("classification").FullName;
    protected virtual bool Behind => false;

    protected override void ConfigureWebHost(IWebHostBuilder builder)
    {
        base.ConfigureWebHost(builder);
        // Alice may write and carol may read the classification page; only alice is listed on the
        // home page.
        File.WriteAllText(Path.Combine(_dir, "settings.json"), $$"""
        { "appPages": [
          { "type": "classification", "id": "{{PageId}}", "name": "Documents", "enabled": true,
            "permissions": { "allowedUsers": [ { "userName": "alice", "permission": "ReadWrite" }, { "userName": "carol", "permission": "Read" } ] },
            "classifications": [ { "id": "{{Invoice}}", "classification": "Invoice", "enabled": true },
              { "id": "{{Letter}}", "classification": "Letter", "enabled": true }, { "id": "{{Archived}}", "classification": "Archived", "enabled": false } ] },
          { "id": "home", "enabled": true, "permissions": { "allowedUsers": [ { "userName": "alice", "permission": "ReadWrite" } ] } } ] }
        """);
        // Both databases and the classification files sit in this factory's own folder.
        builder.UseSetting("ConnectionStrings:Storage", $"Data Source={_dir}/storage.db");
        builder.UseSetting("ConnectionStrings:Indexing", $"Data Source={_dir}/indexing.db");
        builder.UseSetting("SettingsFile", Path.Combine(_dir, "settings.json"));
        builder.UseSetting("ClassificationFolder", Path.Combine(_dir, "files"));
        if (Behind)
        {
            // Swaps in HeldModule as the single ILicenseManager for the test host.
            builder.ConfigureTestServices(s => s.AddSingleton<ILicenseManager>(new HeldModule()));
        }
    }

    /// <summary>Sends the request through the program's MediatR handlers, as the given user.</summary>
    public async Task<T> Send<T>(IRequest<T> request, string user = "alice")
    {
        using var scope = Services.CreateScope();
        // The user must be set before the mediator is resolved and the request sent.
        SignIn(scope, user);
        return await scope.ServiceProvider.GetRequiredService<IMediator>().Send(request);
    }

    public async Task Send(IRequest request, string user = "alice")
    {
        using var scope = Services.CreateScope();
        SignIn(scope, user);
        await scope.ServiceProvider.GetRequiredService<IMediator>().Send(request);
    }

    static void SignIn(IServiceScope scope, string user) =>
        scope.ServiceProvider.GetRequiredService<IHttpContextAccessor>().HttpContext = new DefaultHttpContext { User = PlatformFactory.User("id-" + user, user) };

    /// <summary>Holds the DCA module: only for tests that begin behind the licence check.</summary>
    class HeldModule : ILicenseManager
    {
        /// <summary>
        /// The module is filled in and enabled for any name, but only "DCA" returns true.
        /// </summary>
        public bool TryGetModule(string name, out LicenseModule module)
        {
            module = new LicenseModule { Name = name, Enabled = true };
            return name == "DCA";
        }
    }
}

public class BehindLicenceFactory : ClassificationFactory
{
    /// <summary>
    /// Only the Behind switch differs from the base factory.
    /// </summary>
    protected override bool Behind => true;
}

/// <summary>Documents made in code: a PDF (PdfPig's builder), an e-mail (MimeKit) and plain text.</summary>
internal static class TestDocs
{
    public static MemoryStream Pdf(params string[] lines)
    {
        using var builder = new PdfDocumentBuilder();
        var font = builder.AddStandard14Font(Standard14Font.Helvetica);
        var page = builder.AddPage(PageSize.A4);
        for (var i = 0; i < lines.Length; i++)
        {
            // Lines sit 20 points apart from y = 780 downward, so the third line is at 740; all
            // text is Helvetica at 12 points.
            page.AddText(lines[i], 12, new PdfPoint(50, 780 - 20 * i), font);
        }
        return new MemoryStream(builder.Build());
    }

    public static MemoryStream Eml(string subject, string body)
    {
        var message = new MimeMessage { Subject = subject, Body = new TextPart("plain") { Text = body } };
        message.From.Add(new MailboxAddress("Sam Sender", "sam@example.com"));
        message.To.Add(new MailboxAddress("Alice Archer", "alice@example.com"));
        var stream = new MemoryStream();
        message.WriteTo(stream);
        // The message is written at the end of the stream, so the position goes back to 0 for
        // readers.
        stream.Position = 0;
        return stream;
    }

    /// <summary>
    /// The stream holds the UTF-8 bytes and starts at position 0.
    /// </summary>
    public static MemoryStream Text(string text) => new(System.Text.Encoding.UTF8.GetBytes(text));
}
