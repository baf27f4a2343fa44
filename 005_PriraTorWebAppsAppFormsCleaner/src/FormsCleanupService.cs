/*
 * Deletes completed or cancelled forms last modified before a given date, in batches of up to 100,
 * from file storage, the read database, the process-manager database and the event store.
 * RunCleanup allows one run at a time through a flag, and exposes the run's date and operation
 * through properties while CleanForms does the work. For each form, CleanForms first collects
 * event provider ids and event ids from the read database. Two guard methods then ask the event
 * store whether those ids include the last event handled by the read model or by the process
 * manager, and the form is skipped if so. Otherwise the deletions run in a fixed order: file
 * storage, read model, processor, events. The connection strings and provider name are chosen once
 * in the constructor, and each SQL method picks the SqlServerScripts or SqlSchemaScripts set by
 * that provider name.
 */
using PriraTor.WebApps.Forms.EF;
using System;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.WebApps.Forms.EF.Model;
using Dapper;
using Microsoft.Data.SqlClient;
using PriraTor.WebApps.App.Forms.Cleaner.Scripts;
using Microsoft.Extensions.Configuration;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Query;
using System.IO.Abstractions;
using System.Collections.Generic;
using Serilog;
using Serilog.Core;
using PriraTor.WebApps.Forms.Forms;
using Autofac;

namespace PriraTor.WebApps.App.Forms.Cleaner
{
   public class FormsCleanupService
   {
      /// <summary>
      /// Used only to select each batch of candidate forms. The batch queries use AsNoTracking, so
      /// the repeated queries don't build up tracked entities.
      /// </summary>
      private readonly FormsReadContext _readModel;
      private readonly IConfiguration _configuration;
      private readonly IFileSystem _fileSystem;
      /// <summary>
      /// Maps the keys "event", "read" and "processor" to their connection strings.
      /// getConnectionStrings fills it from configuration.
      /// </summary>
      private readonly Dictionary<string, string>? _connectionStrings;
      private readonly ILifetimeScope _scope;
      /// <summary>
      /// Holds "sqlServer", "sqlSchema" or "sqlite", as returned by getConnectionStrings. Every SQL
      /// method compares against the first two to choose its script set.
      /// </summary>
      private readonly string? _provider;

      /// <summary>
      /// RunCleanup sets and clears this run state, and the public properties below read it.
      /// </summary>
      private bool isRunning = false;
      private DateTime? olderThanDate = null;
      private string? runningOperation = null;

      private string? userId { get; set; }

      public FormsCleanupService(FormsReadContext readModel, IConfiguration configuration,
         IFileSystem fileSystem, IFormStorageRepository formStorageRepository, ILifetimeScope scope)
      {
         _readModel = readModel;
         _configuration = configuration;
         _fileSystem = fileSystem;
         (_connectionStrings, _provider) = getConnectionStrings();
         _scope = scope;
      }

      /// <summary>
      /// Each call builds a new logger stamped with the current time. CleanForms holds one for the
      /// whole run and disposes it when the run ends.
      /// </summary>
      private Logger GetLogger()

      {
         return CleanupLoggerFactory.ForCleanup<FormsCleanupService>(DateTimeOffset.Now, _fileSystem);
      }

      public bool GetIsRunning
      {
         get
         {
            return isRunning;
         }
      }

      public DateTime? GetRunningDate
      {
         get
         {
            return olderThanDate;
         }
      }

      public string GetRunningOperation
      {
         get
         {
            return this.runningOperation;
         }
      }

      /// <summary>
      /// Returns at once, without waiting, if a run is already in progress. The finally block
      /// clears the date and the flag even when CleanForms throws or returns early.
      /// runningOperation keeps "Cleanup" after the run ends.
      /// </summary>
      public async Task RunCleanup(DateTime olderThanDate, CancellationToken ct)
      {
         if (isRunning)
         {
            return;
         }
         try
         {
            isRunning = true;
            this.olderThanDate = olderThanDate;
            this.runningOperation = "Cleanup";

            await CleanForms(olderThanDate, ct);
         }
         finally
         {
            this.olderThanDate = null;
            isRunning = false;
         }
      }

      /// <summary>
      /// Example: with 250 matching forms and none skipped or failing, the loop handles batches of
      /// 100, 100 and 50, and then an empty query ends it. Per-form errors are logged and counted
      /// rather than stopping the batch.
      /// </summary>
      private async Task CleanForms(DateTime olderThanDate, CancellationToken ct)
      {

         // The first batch is queried before the logger is created, so a run with nothing to
         // delete creates no log.
         var cleanupRecords = await _readModel.Forms.Where(y => (y.Status == FormStatus.Completed ||
            y.Status == FormStatus.Cancelled) &&
            (y.Modified < olderThanDate))
                  .AsNoTracking().Take(100).ToListAsync(ct);

         if (cleanupRecords.Any())
         {
            using var logger = this.GetLogger();

            logger.Information("Starting forms cleanup");
            var errorCount = 0;
            // The same query runs again after each batch, so forms deleted in the batch fall out
            // of it. Forms that are skipped or fail stay in the result and come back in the next
            // batch, so the loop only ends when a query returns none, on cancellation, on too many
            // errors, or through the all-skipped return below.
            while (cleanupRecords.Any())
            {
               var cleanupList = cleanupRecords;
               // Counts the skipped forms in the current batch only, and is reset for each batch.
               // It is compared with the batch size to detect a batch where every form was
               // skipped.
               var skipped = 0;
               logger.Information($"Cleaning up {cleanupList.Count()} forms older than {olderThanDate}");

               foreach (var cleanupRecord in cleanupList)
               {
                  try
                  {
                     // The ids are read from the read database before cleanRead deletes from it.
                     // Both guards and cleanEvents use the same two lists.
                     var (eventProviders, eventIds) = await getEventProviderIds(cleanupRecord, logger);
                     if (await guardDeletingLastEvent(eventProviders, eventIds, logger))
                     {
                        logger.Warning("Skipping deleting form as it contains latest event");
                        // Once every form in the batch has been skipped, repeating the query
                        // would return the same forms forever, so the run ends here. Otherwise
                        // the skipped form is passed over.
                        if (++skipped == cleanupList.Count)
                        {
                           logger.Information("Final form contains last event. Completing cleanup");
                           return;
                        }
                        continue;
                     }
                     if (await guardDeletingLastProcessEvent(eventProviders, eventIds, logger))
                     {
                        logger.Warning("Skipping deletin form as it contains latest process event");
                        if (++skipped == cleanupList.Count)
                        {
                           logger.Information("Final form contains last process event. Completing cleanup");
                           return;
                        }
                        continue;
                     }
                     // If any step throws, the remaining steps for this form are skipped and
                     // control goes to the catch block.
                     await cleanFileSystem(cleanupRecord, logger);
                     await cleanRead(cleanupRecord, logger);
                     await cleanProcessor(cleanupRecord, logger);
                     await cleanEvents(eventProviders, eventIds, logger);
                  }
                  catch (Exception ex)
                  {
                     // The count runs across all batches of the run, not per batch. The 201st
                     // error rethrows, and RunCleanup's finally block then resets the run state.
                     errorCount++;
                     logger.Error(ex, "An error occured when cleaning the forms");
                     if (errorCount > 200)
                     {
                        logger.Error(ex, "Exceeded maximum number of errors for cleanup. Aborting");
                        throw;
                     }
                  }
                  // Cancellation is checked only after a form has been handled. The batch queries
                  // also receive ct, so ToListAsync can throw OperationCanceledException instead.
                  if (ct.IsCancellationRequested)
                  {
                     logger.Information("Cancellation Requested. Aborting cleanup");
                     return;
                  }
               }

               // This filter must stay identical to the initial query, or the loop's end condition
               // and the skip logic stop matching.
               cleanupRecords = await _readModel.Forms.Where(y => (y.Status == FormStatus.Completed ||
               y.Status == FormStatus.Cancelled) &&
               (y.Modified < olderThanDate))
                  .AsNoTracking()
                  .Take(100)
                  .ToListAsync(ct);
            }
            logger.Information("Finished forms cleanup");
         }
      }

      /// <summary>
      /// Asks the event store which providers appear in the history of the given event ids. It then
      /// passes those providers as historyProviderIds, together with the form's providers and event
      /// ids, to the delete script in the same connection.
      /// </summary>
      private async Task cleanEvents(List<Guid> eventProviders, List<Guid> eventIds,
         ILogger logger)
      {
         var eventConnectionString = _connectionStrings["event"];
         using (var conn = new SqlConnection(eventConnectionString))
         {
            if (_provider == "sqlServer")
            {
               var eventHistoryParams = new
               {
                  eventIds = eventIds
               };
               // Dapper expands list-valued parameters such as eventIds into one SQL parameter per
               // element.
               var nonCleanableEventProviders = await conn.QueryAsync<Guid>(SqlServerScripts.QueryHistoryEventProviders, eventHistoryParams, commandTimeout: 120);
               var parameters = new
               {
                  Ids = eventProviders,
                  eventIds = eventIds,
                  historyProviderIds = nonCleanableEventProviders.ToList()
               };

               await conn.ExecuteAsync(SqlServerScripts.DeleteFromEvents, parameters, commandTimeout: 120);
               logger.Information($"Cleaned events for processors {string.Join(",", eventProviders)}, histories: {string.Join(",", eventIds)}");
            }
            else if (_provider == "sqlSchema")
            {
               var eventHistoryParams = new
               {
                  eventIds = eventIds
               };
               var nonCleanableEventProviders = await conn.QueryAsync<Guid>(SqlSchemaScripts.QueryHistoryEventProviders, eventHistoryParams, commandTimeout: 120);
               var parameters = new
               {
                  Ids = eventProviders,
                  eventIds = eventIds,
                  historyProviderIds = nonCleanableEventProviders.ToList()
               };
               await conn.ExecuteAsync(SqlSchemaScripts.DeleteFromEvents, parameters, commandTimeout: 120);
               logger.Information($"Cleaned events for processors {string.Join(",", eventProviders)}, histories: {string.Join(",", eventIds)}");
            }
         }
      }

      /// <summary>
      /// Deletes the form's process-manager data, keyed only by form id, using the provider's
      /// DeleteFromProcessors script.
      /// </summary>
      private async Task cleanProcessor(FormDto form, ILogger logger)
      {
         var processConnectionString = _connectionStrings["processor"];
         using (var conn = new SqlConnection(processConnectionString))
         {
            if (_provider == "sqlServer")
            {
               var parameters = new
               {
                  formId = form.Id
               };

               await conn.ExecuteAsync(SqlServerScripts.DeleteFromProcessors, parameters, commandTimeout: 120);
               logger.Information($"Cleaned processors for form id {form.Id}");
            }
            else if (_provider == "sqlSchema")
            {
               var parameters = new
               {
                  formId = form.Id
               };
               await conn.ExecuteAsync(SqlSchemaScripts.DeleteFromProcessors, parameters, commandTimeout: 120);
               logger.Information($"Cleaned processors for form id {form.Id}");
            }

         }
      }

      /// <summary>
      /// Resolves the storage repository from a child lifetime scope begun for this form and ended
      /// after Commit. Commit runs only after DeleteForm completes.
      /// </summary>
      private async Task cleanFileSystem(FormDto form, ILogger logger)
      {

         using (var lifetime = _scope.BeginLifetimeScope())
         {
            var formStorage = lifetime.Resolve<IFormStorageRepository>();
            await formStorage.DeleteForm(form.Id, form.PageId);
            await formStorage.Commit();
         }

         // Serilog treats {0} as a positional message-template property filled with form.Id.
         logger.Information("Deleted form from file system with id: {0}", form.Id);
      }

      /// <summary>
      /// Deletes the form's read-model rows, passing both the form id and the submission id to
      /// DeleteFromRead.
      /// </summary>
      private async Task cleanRead(FormDto form, ILogger logger)
      {
         var readConnectionString = _connectionStrings["read"];

         using (var conn = new SqlConnection(readConnectionString))
         {
            var formIds = new
            {
               formId = form.Id,
               submissionId = form.SubmissionId
            };

            if (_provider == "sqlServer")
            {
               await conn.ExecuteAsync(SqlServerScripts.DeleteFromRead, formIds, commandTimeout: 120);
               logger.Information($"Cleaned read model for form id {form.Id}");
            }
            else if (_provider == "sqlSchema")
            {
               await conn.ExecuteAsync(SqlSchemaScripts.DeleteFromRead, formIds, commandTimeout: 120);
               logger.Information($"Cleaned read model for form id {form.Id}");
            }
         }
      }

      /// <summary>
      /// Runs two queries on the read database. Provider ids come by form id and submission id, and
      /// history event ids come by form id alone. Both branches return from inside the using block;
      /// only a provider matching neither branch reaches the (null, null) return.
      /// </summary>
      private async Task<(List<Guid>? eventProviders, List<Guid>? eventIds)> getEventProviderIds(FormDto form, ILogger logger)
      {
         List<Guid>? eventProviders;
         List<Guid>? eventIds;

         var readConnectionString = _connectionStrings["read"];
         using (var conn = new SqlConnection(readConnectionString))
         {
            var formIds = new
            {
               formId = form.Id,
               submissionId = form.SubmissionId
            };

            if (_provider == "sqlServer")
            {
               var qualifyingEvents = await conn.QueryAsync<Guid>(SqlServerScripts.GetEventProvidersFromRead, formIds, commandTimeout: 120);

               logger.Information("Retrieved event providers for form {0}: {1}", form.Id, qualifyingEvents.ToList());

               eventProviders = qualifyingEvents.ToList();

               var eventHistoryIdentities = await conn.QueryAsync<Guid>(SqlServerScripts.GetEventIdsForHistory, new { formId = form.Id }, commandTimeout: 120);

               logger.Information("Retrieved event ids for form {0}: {1}", form.Id, eventHistoryIdentities.ToList());
               eventIds = eventHistoryIdentities.ToList();

               return (eventProviders: eventProviders,
                  eventIds: eventIds);
            }
            else if (_provider == "sqlSchema")
            {
               var qualifyingEvents = await conn.QueryAsync<Guid>(SqlSchemaScripts.GetEventProvidersFromRead, formIds, commandTimeout: 120);

               logger.Information("Retrieved event providers for form {0}: {1}", form.Id, qualifyingEvents.ToList());

               eventProviders = qualifyingEvents.ToList();

               var eventHistoryIdentities = await conn.QueryAsync<Guid>(SqlSchemaScripts.GetEventIdsForHistory, new { formId = form.Id }, commandTimeout: 120);

               logger.Information("Retrieved event ids for form {0}: {1}", form.Id, eventHistoryIdentities.ToList());
               eventIds = eventHistoryIdentities.ToList();

               return (eventProviders: eventProviders,
                  eventIds: eventIds);
            }
         }
         return (null, null);
      }

      /// <summary>
      /// True when the read model's last processed event belongs to this form's providers or event
      /// ids, so deleting the form would remove the event the read model last handled. Only the
      /// first LastEvent row is used; with no row, Guid.Empty is sent as lastEvent.
      /// </summary>
      private async Task<bool> guardDeletingLastEvent(List<Guid> providers, List<Guid> eventIds, ILogger logger)
      {
         var conString = _connectionStrings["read"];
         using (var conn = new SqlConnection(conString))
         {
            // Starts empty, so a provider matching neither branch also leads to Guid.Empty being
            // sent.
            IEnumerable<Guid> idValue = Enumerable.Empty<Guid>();
            if (_provider == "sqlServer")
            {
               idValue = await conn.QueryAsync<Guid>(@"Select eventId from LastEvent");
            }
            else if (_provider == "sqlSchema")
            {
               idValue = await conn.QueryAsync<Guid>(@"Select eventId from [FormsRead].[LastEvent]");
            }

            logger.Information("Checking if form contains last event. Last event id: {0}", idValue.FirstOrDefault());

            var eventContString = _connectionStrings["event"];
            using (var eventConnection = new SqlConnection(eventContString))
            {
               if (_provider == "sqlServer")
               {
                  var parameters = new
                  {
                     lastEvent = idValue.FirstOrDefault(),
                     eventProviderIds = providers,
                     eventIds = eventIds
                  };

                  // A null result or no row at all both compare unequal to true, so either one
                  // lets the deletion go ahead.
                  var scriptValue = await eventConnection.QueryAsync<bool?>(SqlServerScripts.ContainsLastEvent, parameters, commandTimeout: 120);
                  return scriptValue.FirstOrDefault() == true;
               }
               else if (_provider == "sqlSchema")
               {
                  var parameters = new
                  {
                     lastEvent = idValue.FirstOrDefault(),
                     eventProviderIds = providers,
                     eventIds = eventIds
                  };

                  var scriptValue = await eventConnection.QueryAsync<bool?>(SqlSchemaScripts.ContainsLastEvent, parameters, commandTimeout: 120);
                  return scriptValue.FirstOrDefault() == true;
               }
               return false;
            }
         }
      }

      /// <summary>
      /// Works like guardDeletingLastEvent, but takes the last event id from the id column of the
      /// process manager's LastEvent table. It checks that id with the same ContainsLastEvent
      /// script.
      /// </summary>
      private async Task<bool> guardDeletingLastProcessEvent(List<Guid> providers, List<Guid> eventIds, ILogger logger)
      {
         var conString = _connectionStrings["processor"];
         using (var conn = new SqlConnection(conString))
         {
            // With no row, or with an unmatched provider, FirstOrDefault yields Guid.Empty as
            // lastEvent.
            IEnumerable<Guid> idValue = Enumerable.Empty<Guid>();
            if (_provider == "sqlServer")
            {
               idValue = await conn.QueryAsync<Guid>(@"Select id from LastEvent");
            }
            else if (_provider == "sqlSchema")
            {
               idValue = await conn.QueryAsync<Guid>(@"Select id from [FormsProcessManager].[LastEvent]");
            }
            logger.Information("Checking if form contains last event from process manager. Last event id: {0}", idValue.FirstOrDefault());

            var eventContString = _connectionStrings["event"];
            using (var eventConnection = new SqlConnection(eventContString))
            {
               if (_provider == "sqlServer")
               {
                  var parameters = new
                  {
                     lastEvent = idValue.FirstOrDefault(),
                     eventProviderIds = providers,
                     eventIds = eventIds
                  };

                  var scriptValue = await eventConnection.QueryAsync<bool?>(SqlServerScripts.ContainsLastEvent, parameters, commandTimeout: 120);
                  return scriptValue.FirstOrDefault() == true;
               }
               else if (_provider == "sqlSchema")
               {
                  var parameters = new
                  {
                     lastEvent = idValue.FirstOrDefault(),
                     eventProviderIds = providers,
                     eventIds = eventIds
                  };

                  var scriptValue = await eventConnection.QueryAsync<bool?>(SqlSchemaScripts.ContainsLastEvent, parameters, commandTimeout: 120);
                  return scriptValue.FirstOrDefault() == true;
               }
            }
            // Reached only when the provider matches neither branch.
            return false;
         }
      }

      /// <summary>
      /// Reads the provider name from configuration. For "sqlServer" or "sqlSchema", builds the
      /// three connection strings from that provider's own keys. A missing key makes the
      /// IConfiguration indexer return null, and that null is stored as the value.
      /// </summary>
      private (Dictionary<string, string>?, string?) getConnectionStrings()
      {
         switch (_configuration["apps:forms:event:store:provider"])
         {
            case "sqlServer":
               var sqlServerConnectionStrings = new Dictionary<string, string>();
               sqlServerConnectionStrings.Add("event", _configuration["apps:forms:event:store:sqlServer:connectionString"]);
               sqlServerConnectionStrings.Add("read", _configuration["apps:forms:read:sqlServer:connectionString"]);
               sqlServerConnectionStrings.Add("processor", _configuration["apps:forms:processManager:sqlServer:connectionString"]);

               return (sqlServerConnectionStrings, "sqlServer");
            case "sqlSchema":
               var sqlSchemaConnectionStrings = new Dictionary<string, string>();
               sqlSchemaConnectionStrings.Add("event", _configuration["apps:forms:event:store:sqlSchema:connectionString"]);
               sqlSchemaConnectionStrings.Add("read", _configuration["apps:forms:read:sqlSchema:connectionString"]);
               sqlSchemaConnectionStrings.Add("processor", _configuration["apps:forms:processManager:sqlSchema:connectionString"]);

               return (sqlSchemaConnectionStrings, "sqlSchema");
            default:
               var connectionStrings = new Dictionary<string, string>();

               // Any other provider value, or none, gives an empty dictionary with "sqlite" as the
               // provider name.
               return (connectionStrings, "sqlite");
         }
      }
   }
}
