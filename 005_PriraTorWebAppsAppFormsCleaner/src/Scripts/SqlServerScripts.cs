/*
 * Holds the same queries and delete batches as the schema-qualified variant, with identical
 * property names and parameters, but with bare table names that SQL Server resolves against the
 * connection's default schema. The read queries gather ids before the delete batches clear the
 * same tables, so the order of use matters. Statements in a batch are separated only by
 * whitespace, which T-SQL accepts, and they run in the order written. Collection parameters
 * written as "in @Name" need a binder that expands them into lists.
 */
namespace PriraTor.WebApps.App.Forms.Cleaner.Scripts
{
    internal static class SqlServerScripts
    {
        public static string ContainsLastEvent
        {
            get
            {
                return @"SELECT Cast(MAX(CASE 
				                WHEN id = @lastEvent
					                THEN 1
				                ELSE 0
				                END) AS BIT) AS containsLastEvent
                FROM [Event]
                Where eventProviderId in @eventProviderIds or id in @eventIds";
            }
        }

        public static string GetEventProvidersFromRead
        {
            get
            {
                // Any of the five selects can match nothing, and an id found in several tables
                // appears once because UNION removes duplicates.
                return @"SELECT Submissions.Id
                    FROM Submissions
                    WHERE Id = @SubmissionId
                    UNION
                    SELECT Id
                    FROM Forms
                    WHERE Id = @FormId
                    UNION
                    SELECT Id
                    FROM FormOutputs
                    WHERE FormId = @FormId
                    UNION
                    SELECT Id
                    FROM Payments
                    WHERE SubmissionId = @SubmissionId
                    UNION
                    SELECT Id
                    FROM Rejections
                    WHERE FormId = @FormId";
            }
        }

        public static string GetEventIdsForHistory
        {
            get
            {
                return @"SELECT Id
                    FROM FormHistory
                    WHERE FormId = @FormId";
            }
        }

        public static string DeleteFromRead
        {
            get
            {
                // Payments is matched by SubmissionId, not FormId, so a payment is removed only
                // when @SubmissionId is bound to the form's submission.
                return @"DELETE
                        FROM Submissions
                        WHERE Id = @SubmissionId

                        DELETE
                        FROM Forms
                        WHERE Id = @FormId

                        DELETE
                        FROM FormHistory
                        WHERE FormId = @FormId

                        DELETE
                        FROM FormOutputs
                        WHERE FormId = @FormId

                        DELETE
                        FROM Payments
                        WHERE SubmissionId = @SubmissionId

                        DELETE
                        FROM Rejections
                        WHERE FormId = @FormId
                        ";
            }
        }


        public static string DeleteFromProcessors
        {
            get
            {
                // Payment rows are found through Submission.PaymentId, so Payment must be deleted
                // before Submission; swapping the two would leave those payments in place.
                return $@"Delete from FormOutput where formId = @FormId
                    Delete from Payment where id in (select PaymentId from Submission Where formId = @FormId)
                    DELETE from Submission Where formId = @FormId";
            }
        }


        public static string QueryHistoryEventProviders
        {
            get
            {
                // After DeleteFromEvents removes rows by @EventIds this finds nothing, so it has
                // to run first.
                return @"select eventProviderId from [Event] where Id in @EventIds";
            }
        }

        public static string DeleteFromEvents
        {
            get
            {
                return $@"delete from [Event] where eventProviderId in @Ids
                        delete from [EventProvider] where Id in @Ids
                        delete from [Event] where Id in @EventIds
                        delete from [EventProvider] where Id in @historyProviderIds";
            }
        }

    }
}
