/*
 * Holds the SQL text for removing one form's data from a read store, a process manager store and
 * an event store, with every table named under an explicit schema. Each property returns a
 * constant string, and nothing is shared or cached between them. The read queries collect ids from
 * tables that the delete batches later clear, so they have to run before those deletes. Parameters
 * written as "in @Name" without parentheses must be bound as collections that the data layer
 * expands into a list.
 */
namespace PriraTor.WebApps.App.Forms.Cleaner.Scripts
{
    internal static class SqlSchemaScripts
    {
        public static string ContainsLastEvent
        {
            get
            {
                // MAX over the CASE yields 1 when any matched event has id @lastEvent, else 0. For
                // matched ids 5 and 7 with @lastEvent 7 it gives 1. With no matched rows MAX
                // returns NULL, so the BIT is NULL rather than 0.
                return @"SELECT Cast(MAX(CASE 
				                WHEN id = @lastEvent
					                THEN 1
				                ELSE 0
				                END) AS BIT) AS containsLastEvent
                FROM [FormsEvent].[Event]
                Where eventProviderId in @eventProviderIds or id in @eventIds";
            }
        }

        public static string GetEventProvidersFromRead
        {
            get
            {
                // UNION drops ids that appear in more than one of the five tables, and FormHistory
                // rows are not included here.
                return @"SELECT Submissions.Id
                    FROM [FormsRead].[Submissions]
                    WHERE Id = @SubmissionId
                    UNION
                    SELECT Id
                    FROM [FormsRead].[Forms]
                    WHERE Id = @FormId
                    UNION
                    SELECT Id
                    FROM [FormsRead].[FormOutputs]
                    WHERE FormId = @FormId
                    UNION
                    SELECT Id
                    FROM [FormsRead].[Payments]
                    WHERE SubmissionId = @SubmissionId
                    UNION
                    SELECT Id
                    FROM [FormsRead].[Rejections]
                    WHERE FormId = @FormId";
            }
        }

        public static string GetEventIdsForHistory
        {
            get
            {
                // This returns no rows once DeleteFromRead has cleared FormHistory for the same
                // FormId, so read it first.
                return @"SELECT Id
                    FROM [FormsRead].[FormHistory]
                    WHERE FormId = @FormId";
            }
        }

        public static string DeleteFromRead
        {
            get
            {
                return @"DELETE
FROM [FormsRead].[Submissions]
WHERE Id = @SubmissionId

DELETE
FROM [FormsRead].[Forms]
WHERE Id = @FormId

DELETE
FROM [FormsRead].[FormHistory]
WHERE FormId = @FormId

DELETE
FROM [FormsRead].[FormOutputs]
WHERE FormId = @FormId

DELETE
FROM [FormsRead].[Payments]
WHERE SubmissionId = @SubmissionId

DELETE
FROM [FormsRead].[Rejections]
WHERE FormId = @FormId
";
            }
        }

        public static string DeleteFromProcessors
        {
            get
            {
                return @"Delete from [FormsProcessManager].[FormOutput] where formId = @FormId
                Delete from [FormsProcessManager].[Payment] where id in (select PaymentId from [FormsProcessManager].[Submission] Where formId = @FormId)
                DELETE from [FormsProcessManager].[Submission] Where formId = @FormId";
            }
        }

        public static string QueryHistoryEventProviders
        {
            get
            {
                return @"select eventProviderId from [FormsEvent].[Event] where Id in @EventIds";
            }
        }

        public static string DeleteFromEvents
        {
            get
            {
                // Events whose provider is in @Ids are deleted before those providers themselves,
                // while @EventIds and @historyProviderIds are removed independently of @Ids.
                return $@"delete from [FormsEvent].[Event] where eventProviderId in @Ids
                        delete from [FormsEvent].[EventProvider] where Id in @Ids
                        delete from [FormsEvent].[Event] where Id in @EventIds
                        delete from [FormsEvent].[EventProvider] where Id in @historyProviderIds";
            }
        }
    }
}
