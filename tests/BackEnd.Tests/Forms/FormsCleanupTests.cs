/*
 * Runs the forms cleanup service inside a test host whose read model is a file database in its own
 * temporary folder, and whose SQL Server connection strings point at loopback ports that either
 * refuse connections or accept them and never answer. Log events from the global Serilog logger go
 * into one static queue. Each test instance clears that queue, and the tests filter it by the
 * cleaner's source context to compare rendered messages. Some tests also poll the cleanup log file
 * for the current hour. A listener holds a run while the run waits on its database; the test then
 * cancels the run and stops the listener so that the run can end. The last test uses reflection to
 * check that each SQL script's parameter names match the property names of one of the cleaner's
 * anonymous types.
 */
using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text.RegularExpressions;
using BackEnd.Tests.Platform;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Data.SqlClient;
using Microsoft.Extensions.DependencyInjection;
using PriraTor.WebApps.App.Forms.Cleaner;
using PriraTor.WebApps.Forms.EF;
using PriraTor.WebApps.Forms.EF.Model;
using Serilog;
using Serilog.Core;
using Serilog.Events;

namespace BackEnd.Tests.Forms;

/// <summary>
/// The program with the forms read model in a temporary folder; its SQL Server databases point at
/// loopback ports where no SQL Server answers (nothing listening, or a listener of the test's).
/// </summary>
public class FormsFactory(string provider, int sqlServerPort, int sqlSchemaPort = 0) : PlatformFactory
{
    /// <summary>
    /// A new unique folder per factory, so the forms seeded by one test never reach another test's
    /// read database.
    /// </summary>
    readonly string _dir = Directory.CreateTempSubdirectory("forms").FullName;

    /// <summary>
    /// The base settings are applied first, then these keys. The provider chooses which of the two
    /// SQL Server connection strings the cleaner opens, and a connect timeout of 2 seconds makes a
    /// refused port fail quickly.
    /// </summary>
    protected override void ConfigureWebHost(IWebHostBuilder builder)
    {
        base.ConfigureWebHost(builder);
        builder.UseSetting("ConnectionStrings:FormsRead", $"Data Source={_dir}/forms-read.db");
        builder.UseSetting("apps:forms:event:store:provider", provider);
        builder.UseSetting("apps:forms:read:sqlServer:connectionString", $"Server=127.0.0.1,{sqlServerPort};Connect Timeout=2");
        builder.UseSetting("apps:forms:read:sqlSchema:connectionString", $"Server=127.0.0.1,{sqlSchemaPort};Connect Timeout=2");
    }

    /// <summary>
    /// Each tuple becomes one form with fresh ids and the same page id. The context comes from a
    /// new scope and is saved once, so all the forms are written together before the test starts
    /// the cleaner.
    /// </summary>
    public async Task Seed(params (FormStatus status, DateTime modified)[] forms)
    {
        using var scope = Services.CreateScope();
        var context = scope.ServiceProvider.GetRequiredService<FormsReadContext>();
        context.Forms.AddRange(forms.Select(f => new FormDto { Id = Guid.NewGuid(), SubmissionId = Guid.NewGuid(), PageId = "form-on", Status = f.status, Modified = f.modified }));
        await context.SaveChangesAsync();
    }
}

/// <summary>
/// xUnit creates a new instance for each test, so the instance constructor empties the shared event
/// queue before every test. The static constructor installs the collecting logger once, before the
/// first test.
/// </summary>
public class FormsCleanupTests
{
    // The cleaner's loggers also write to Serilog's global logger: collect its events.
    static readonly ConcurrentQueue<LogEvent> Events = new();
    class Collector : ILogEventSink { public void Emit(LogEvent e) => Events.Enqueue(e); }
    static FormsCleanupTests() => Log.Logger = new LoggerConfiguration().WriteTo.Sink(new Collector()).CreateLogger();

    /// <summary>
    /// The SourceContext property renders as a quoted string, so the comparison wraps the full type
    /// name in quotes.
    /// </summary>
    static List<string> Messages() => Events.Where(e => e.Properties["SourceContext"].ToString() == $"\"{typeof(FormsCleanupService).FullName}\"").Select(e => e.RenderMessage()).ToList();
    static int Count(string message) => Messages().Count(m => m == message);

    /// <summary>
    /// Noon on 1 March 2024 plus 0 to 3599 random seconds. Seeded forms are placed before or after
    /// this value, and messages that contain it are built from the same value.
    /// </summary>
    readonly DateTime _date = new DateTime(2024, 3, 1, 12, 0, 0).AddSeconds(Random.Shared.Next(3600));
    public FormsCleanupTests() => Events.Clear();

    /// <summary>
    /// Binds port 0 so the system picks a free port, reads that port, then disposes the listener on
    /// return. Connections to the returned port are refused.
    /// </summary>
    static int ClosedPort()
    {
        using var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        return ((IPEndPoint)probe.LocalEndpoint).Port;
    }

    /// <summary>
    /// The listener is started but not accepting, so a client's connect can complete while no SQL
    /// Server reply ever comes. The caller owns the listener and disposes it.
    /// </summary>
    static TcpListener Listen()
    {
        var server = new TcpListener(IPAddress.Loopback, 0);
        server.Start();
        return server;
    }

    static int Port(TcpListener server) => ((IPEndPoint)server.LocalEndpoint).Port;

    // The cleanup loggers' batched file sink writes to this hour's file.
    static string CleanupLog() => Path.Combine("~/App_Data/_internal/forms/cleanup", $"cleanup-{DateTimeOffset.Now:yyyy-MM-dd-HH}.log");
    /// <summary>
    /// Returns an empty string while the file cannot be opened, so a polling loop just tries again.
    /// </summary>
    static string Read(string file) { try { return File.ReadAllText(file); } catch (IOException) { return ""; } } // busy while the sink writes

    [Fact]
    public async Task Cleans_completed_and_cancelled_forms_older_than_the_date_as_far_as_sql_server_answers()
    {
        // With nothing listening, the first SQL Server call fails and RunCleanup rethrows the
        // SqlException.
        using var factory = new FormsFactory("sqlServer", ClosedPort());
        // Two forms are completed or cancelled before the date. The form dated one day later is
        // too new, and status 7 is not counted, which gives "2 forms" in the log message.
        await factory.Seed((FormStatus.Completed, _date.AddDays(-1)), (FormStatus.Cancelled, _date.AddHours(-1)),
            (FormStatus.Completed, _date.AddDays(1)), ((FormStatus)7, _date.AddDays(-2)));
        var cleaner = factory.Get<FormsCleanupService>();

        await Assert.ThrowsAsync<SqlException>(() => cleaner.RunCleanup(_date, default));

        Assert.Equal(new[] { "Starting forms cleanup", $"Cleaning up 2 forms older than {_date}" }, Messages().Take(2));
        using var scope = factory.Services.CreateScope();
        // All four forms remain, because the run failed before deleting anything from the read
        // model.
        Assert.Equal(4, scope.ServiceProvider.GetRequiredService<FormsReadContext>().Forms.Count());
        Assert.Equal((false, (DateTime?)null), (cleaner.GetIsRunning, cleaner.GetRunningDate));
    }

    [Fact]
    public async Task Reports_its_status_while_it_runs_and_starts_no_second_run()
    {
        using var server = Listen();
        using var factory = new FormsFactory("sqlServer", Port(server));
        await factory.Seed((FormStatus.Completed, _date.AddDays(-1)), (FormStatus.Cancelled, _date.AddDays(-2)));
        var cleaner = factory.Get<FormsCleanupService>();
        using var cancel = new CancellationTokenSource();

        var run = cleaner.RunCleanup(_date, cancel.Token);
        // Accepting a connection proves the run has reached the SQL Server step and is still in
        // progress.
        using (await server.AcceptTcpClientAsync()) // the run waits on the read database
        {
            Assert.Equal((true, (DateTime?)_date, "Cleanup"), (cleaner.GetIsRunning, cleaner.GetRunningDate, cleaner.GetRunningOperation));
            // A second call made during the run returns without replacing the running date.
            await cleaner.RunCleanup(_date.AddDays(1), default);
            Assert.Equal((true, (DateTime?)_date), (cleaner.GetIsRunning, cleaner.GetRunningDate));
            cancel.Cancel();
            // Cancelling and then stopping the listener drops the pending connection, so the first
            // run can see the cancellation and end.
            server.Stop();
        }
        await run;

        // After the run ends, the running flag and date are reset, while the operation name still
        // reads "Cleanup".
        Assert.Equal((false, (DateTime?)null, "Cleanup"), (cleaner.GetIsRunning, cleaner.GetRunningDate, cleaner.GetRunningOperation));
        Assert.Equal("Cancellation Requested. Aborting cleanup", Messages().Last());
    }

    [Fact]
    public async Task Answers_an_unknown_provider_with_the_missing_connection_after_200_errors_in_batches_of_100()
    {
        // The unknown provider names no connection. The expected exception is a
        // KeyNotFoundException whose message names 'read'.
        using var factory = new FormsFactory("oracle", ClosedPort());
        await factory.Seed(Enumerable.Range(1, 150).Select(i => (FormStatus.Completed, _date.AddMinutes(-i))).ToArray());
        var cleaner = factory.Get<FormsCleanupService>();

        var error = await Assert.ThrowsAsync<KeyNotFoundException>(() => cleaner.RunCleanup(_date, default));

        Assert.Contains("'read'", error.Message);
        var batch = $"Cleaning up 100 forms older than {_date}";
        // The counts expect 100 errors per batch. The first two batches make 200 errors, the third
        // batch's first error makes 201, and that error exceeds the limit, stops the run and is
        // rethrown.
        Assert.Equal(3, Count(batch)); // the same 100 forms come back after each failed batch
        Assert.Equal(201, Count("An error occured when cleaning the forms"));
        Assert.Equal(1, Count("Exceeded maximum number of errors for cleanup. Aborting"));
        Assert.False(cleaner.GetIsRunning);

        // The batched file sink writes each full batch of 100 events to this hour's file.
        var file = CleanupLog();
        // Polls for up to 5 seconds (50 × 100 ms) until the batch line reaches the file.
        for (var i = 0; i < 50 && !Read(file).Contains($"INF] {batch}"); i++)
        {
            await Task.Delay(100);
        }
        Assert.Contains($"INF] {batch}", Read(file));
    }

    [Fact]
    public async Task Writes_the_runs_last_events_to_the_cleanup_log_when_the_run_ends()
    {
        using var server = Listen();
        using var factory = new FormsFactory("sqlServer", Port(server));
        await factory.Seed((FormStatus.Completed, _date.AddDays(-1)));
        using var cancel = new CancellationTokenSource();
        var file = CleanupLog();
        var batch = $"INF] Cleaning up 1 forms older than {_date}";

        var run = factory.Get<FormsCleanupService>().RunCleanup(_date, cancel.Token);
        using (await server.AcceptTcpClientAsync()) // the run waits on the read database
        {
            // Polls for up to 15 seconds until the first batch line is in the file, so the
            // cancellation message must come in a later write.
            for (var i = 0; i < 150 && !Read(file).Contains(batch); i++) // the sink writes its first events at once
            {
                await Task.Delay(100);
            }
            cancel.Cancel();
            server.Stop();
        }
        await run;

        // The events after that come well within the sink's 10 seconds and are written when the run ends.
        Assert.Contains("INF] Cancellation Requested. Aborting cleanup", Read(file).Split(batch)[1]);
    }

    [Theory]
    [InlineData("sqlServer", 0)]
    [InlineData("sqlSchema", 1)]
    public async Task Opens_the_read_database_named_for_the_configured_provider(string provider, int expected)
    {
        using TcpListener sqlServer = Listen(), sqlSchema = Listen();
        using var factory = new FormsFactory(provider, Port(sqlServer), Port(sqlSchema));
        await factory.Seed((FormStatus.Completed, _date.AddDays(-1)));
        using var cancel = new CancellationTokenSource();

        var run = factory.Get<FormsCleanupService>().RunCleanup(_date, cancel.Token);
        // Both listeners accept at the same time. The one that gets the connection first shows
        // which connection string the provider selected: index 0 is sqlServer and index 1 is
        // sqlSchema.
        var accepts = new[] { sqlServer.AcceptTcpClientAsync(), sqlSchema.AcceptTcpClientAsync() };
        Assert.Same(accepts[expected], await Task.WhenAny(accepts));
        cancel.Cancel();
        sqlServer.Stop();
        sqlSchema.Stop();
        await run;
    }

    [Theory]
    [InlineData("ContainsLastEvent")]
    [InlineData("GetEventProvidersFromRead")]
    [InlineData("GetEventIdsForHistory")]
    [InlineData("DeleteFromRead")]
    [InlineData("DeleteFromProcessors")]
    [InlineData("QueryHistoryEventProviders")]
    [InlineData("DeleteFromEvents")]
    public void Passes_each_script_the_parameters_its_sql_names(string script)
    {
        // The cleaner's parameter objects are anonymous types; SQL Server matches names without case.
        var assembly = typeof(FormsCleanupService).Assembly;
        // Lowercases the names, drops duplicates and sorts them. For example, "@Date … @date" and
        // a property "Date" both give the key "date".
        static string Key(IEnumerable<string> names) => string.Join(",", names.Select(n => n.ToLowerInvariant()).Distinct().Order());
        // Builds one key for each type whose name contains "AnonymousType", from the names of its
        // properties.
        var given = assembly.GetTypes().Where(t => t.Name.Contains("AnonymousType")).Select(t => Key(t.GetProperties().Select(p => p.Name))).ToHashSet();
        foreach (var scripts in new[] { "SqlServerScripts", "SqlSchemaScripts" })
        {
            // Reads the public static string property named for the script from each script class.
            var sql = (string)assembly.GetType("PriraTor.WebApps.App.Forms.Cleaner.Scripts." + scripts).GetProperty(script, BindingFlags.Public | BindingFlags.Static).GetValue(null);
            // Every distinct parameter in the SQL must match the full property set of some
            // anonymous type, neither more nor fewer.
            Assert.Contains(Key(Regex.Matches(sql, @"@(\w+)").Select(m => m.Groups[1].Value)), given);
        }
    }
}
