/*
 * Serves the document view against a CMIS session through DotCMIS. GetSearchableFields turns the
 * folder type's queryable property definitions into view fields, taking captions and field types
 * from EcmClient. SearchView runs a query on the session and maps each row with
 * IndexViewProvider's converter, tagging it as the document index at level 1. Both catch every
 * exception, log it as a warning and return an error EcmClientResult instead of throwing.
 */
using DotCMIS.Client;
using DotCMIS.Client.Impl;
using DotCMIS.Enums;
using Microsoft.Extensions.Logging;
using PriraTor.Connectors.VelviNix.Ecm.Library.Models;

namespace PriraTor.Connectors.VelviNix.Ecm.Library.CMIS
{
    /// <summary>
    /// The "Documents" view: document sets (<c>t1foldertype</c>) searched by their own properties.
    /// </summary>
    internal class DocumentViewProvider : IViewProvider
    {
        private readonly ILogger _logger;
        private readonly ISession _session;
        private readonly TypeDefinitions _typeDefinitions;

        public DocumentViewProvider(ILogger logger, ISession session, TypeDefinitions type_definitions)
        {
            // Only the logger is checked for null; the session and type definitions are stored as
            // passed.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _session = session;
            _typeDefinitions = type_definitions;
        }

        /// <summary>
        /// Every queryable property of the document set type, with the servlets' captions for the
        /// system fields.
        /// </summary>
        public EcmClientResult<IEnumerable<ViewFieldInfo>> GetSearchableFields(string index_name)
        {
            try
            {
                _logger.LogInformation($"Getting queryable fields of '{ObjectTypes.Folder}'");
                // IsQueryable is nullable, and a property that leaves it unset is treated as not
                // queryable; FieldName and QueryName both receive the query name.
                var fields = _typeDefinitions.Get(ObjectTypes.Folder).PropertyDefinitions
                    .Where(property => property.IsQueryable ?? false)
                    .Select(property => new ViewFieldInfo
                    {
                        Caption = EcmClient.GetDocumentFieldDisplayName(property.Id, property.DisplayName),
                        FieldName = property.QueryName,
                        QueryName = property.QueryName,
                        FieldType = EcmClient.GetPropertyFieldType(property)
                    })
                    .ToList();
                return EcmClientResult<IEnumerable<ViewFieldInfo>>.Ok(fields);
            }
            catch (Exception ex)
            {
                // The full exception text is logged, while only its message goes back in the
                // result.
                _logger.LogWarning(ex, ex.ToString());
                return EcmClientResult<IEnumerable<ViewFieldInfo>>.Error(ex.Message);
            }
        }

        /// <summary>
        /// Each document set found is one result, whose Url is its document set id.
        /// </summary>
        public EcmClientResult<IList<IndexInfo>> SearchView(string query_string)
        {
            try
            {
                _logger.LogInformation($"Executing document query: {query_string}");
                // No property filter, ACLs, allowable actions, policies, relationships, renditions
                // or path segments, no ordering and no cache; 100 is the page size per round trip,
                // not a cap on the results.
                var context = new OperationContext(null, false, false, false, IncludeRelationshipsFlag.None, null, false, "", false, 100);
                // The false turns off searching across all versions; the query runs lazily, page
                // by page, as the rows are enumerated.
                var results = _session.Query(query_string, false, context).Select(result =>
                {
                    var index_info = IndexViewProvider.QueryResultToIndexInfo(result);
                    index_info.ViewName = EcmClient.DOCUMENT_INDEX_ID;
                    index_info.Level = 1;
                    return index_info;
                });
                // ToList reads every page inside the try, so errors raised while paging are caught
                // below too.
                return EcmClientResult<IList<IndexInfo>>.Ok(results.ToList());
            }
            catch (Exception ex)
            {
                _logger.LogWarning(ex, ex.ToString());
                // Unlike GetSearchableFields, the error result is built by ExceptionHandler from
                // the exception, not from its message alone.
                return ExceptionHandler.ToClientResult<IList<IndexInfo>>(ex);
            }
        }
    }
}
