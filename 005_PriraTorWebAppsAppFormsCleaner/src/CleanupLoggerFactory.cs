/*
 * Builds a per-job Serilog logger that sends each event both to the global logger and to a batched
 * sink that appends formatted lines to an hourly log file through an injected file system.
 * ForCleanup creates the sink, which makes the log directory when it is constructed. The sink then
 * formats each batch and appends it to the file named for that hour. Before appending, it polls
 * until the file is no longer read-only, within a 30-second limit.
 */
using System.Text;
using System.Threading.Tasks;
using Serilog;
using Serilog.Configuration;
using Serilog.Core;
using Serilog.Events;
using Serilog.Formatting;
using Serilog.Formatting.Display;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Abstractions;
using System.Threading;

namespace PriraTor.WebApps.App.Forms.Cleaner
{
    internal static class CleanupLoggerFactory
    {
        public static Logger ForCleanup<T>(DateTimeOffset dateTime, IFileSystem _fileSystem)
        {
            // The "yyyy-MM-dd-HH" format keeps only the day and hour, so jobs started at 09:05 and
            // 09:50 on the same day write to the same file.
            var sink = createSinkForJob(dateTime.ToString("yyyy-MM-dd-HH"), _fileSystem);
            var batchingOptions = new BatchingOptions
            {
                BatchSizeLimit = 100,
                BufferingTimeLimit = TimeSpan.FromSeconds(10)
            };

            // Each event goes to the global logger and to the batched sink, which flushes every
            // 100 events or every 10 seconds, and the rest when the caller disposes the logger.
            return new LoggerConfiguration().WriteTo.Logger(Log.Logger).WriteTo.Sink(sink, batchingOptions).MinimumLevel.Debug().Enrich.WithProperty(Constants.SourceContextPropertyName, typeof(T).FullName).CreateLogger();
        }

        private static IBatchedLogEventSink createSinkForJob(string timestamp, IFileSystem fileSystem) => new SerilogFlushingSink(timestamp, fileSystem);

        private class SerilogFlushingSink : IBatchedLogEventSink
        {
            private readonly IFileSystem _fileSystem;
            private readonly string _timestamp;

            /// <summary>
            /// Each line renders as "[HH:mm:ss LVL] message" using invariant culture, with any
            /// exception appended after the message.
            /// </summary>
            private readonly ITextFormatter _formatter = createFormatter();

            private static MessageTemplateTextFormatter createFormatter() => new MessageTemplateTextFormatter("[{Timestamp:HH:mm:ss} {Level:u3}] {Message:lj}{Exception}", CultureInfo.InvariantCulture);
            private static readonly string LoggerDirectory = "~/App_Data/_internal/forms/cleanup";

            public SerilogFlushingSink(string timestamp, IFileSystem fileSystem)
            {
                _timestamp = timestamp;
                _fileSystem = fileSystem;
                // The directory is created once per sink, before any batch arrives.
                _fileSystem.Directory.CreateDirectory(LoggerDirectory);
            }
            private string getMessage(LogEvent @event)
            {
                using var writer = new StringWriter(new StringBuilder());

                _formatter.Format(@event, writer);

                return writer.ToString();
            }

            public async Task EmitBatchAsync(IReadOnlyCollection<LogEvent> batch)
            {
                var file = _fileSystem.FileInfo.FromFileName(Path.Combine(LoggerDirectory, $"cleanup-{_timestamp}.log"));

                if (!file.Exists)
                {
                    // Disposing the stream returned by Create releases its handle before the file
                    // is opened for appending below.
                    file.Create().Dispose();
                }

                using var timeout = new CancellationTokenSource();
                timeout.CancelAfter(TimeSpan.FromSeconds(30));
                // Polls every 100 ms while the file is read-only, and cancels the wait once 30
                // seconds have passed.
                while (file.IsReadOnly)
                {
                    await Task.Delay(100, timeout.Token);
                    if (timeout.IsCancellationRequested)
                    {
                        return;
                    }
                }
                try
                {
                    // Append mode adds this batch after the lines from earlier batches and jobs in
                    // the same hour.
                    await using var fs = file?.Open(FileMode.Append, FileAccess.Write);
                    await using var sw = new StreamWriter(fs);

                    foreach(var logEvent in batch)
                    {
                        await sw.WriteLineAsync(getMessage(logEvent));
                    }
                    return;
                }
                catch (Exception)
                {
                    return;
                }
                finally
                {
                    timeout.Dispose();
                }
            }
        }
    }
}
