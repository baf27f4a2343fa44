/*
 * Exposes one searchable "Record" type with three filterable fields and two search settings, then
 * turns an incoming query into a text search string sent through a service client created per
 * call. SearchNodesAsync wraps SearchRecordsAsync and converts failures into result codes: a 401
 * from the web service becomes Unauthorised, and any other exception becomes Error.
 * SearchRecordsAsync builds one clause for record types from the settings, adds a fixed
 * "reference:childrenonly" clause and one clause per filter that has a value, and joins them with
 * " and ". It then requests a fixed set of properties sorted by record number and maps each result
 * to a node keyed by that number.
 */
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Search;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using IXVEVO.GARROLOR.ServiceModel;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace PriraTor.Connectors.AlraVia.ContentManager.Actions
{
    internal sealed class RecordSearchProvider : ISearch
    {
        /// <summary>
        /// Setting keys used both to declare the settings in SettingDefinitions and to read them
        /// back in SearchRecordsAsync, so the two must stay identical.
        /// </summary>
        private const string RecordTypeFilters = "RecordTypeFilters";
        private const string MaxResults = "MaxResults";
        
        private readonly Connector _connector;
        
        public RecordSearchProvider(Connector connector)
        {
            _connector = connector ?? throw new ArgumentNullException(nameof(connector));
        }
        
        public bool SettingDefinitions(IContext context, ISettings searchSettings)
        {
            searchSettings.AddTextSetting(RecordTypeFilters, "Record Type Filters", "Enter the record type filters for this search (i.e. \"Document,Letter\"), or blank to not filter record types", TextBoxValidations.AlphaNumeric, "");
            // The default of 200 becomes the page size of the search request; a value that
            // Convert.ToInt32 cannot parse throws inside SearchRecordsAsync and comes back as an
            // Error result.
            searchSettings.AddTextSetting(MaxResults, "Max Results", "Specify the maximum number of results that search can return", TextBoxValidations.Numeric, "200");
            return true;
        }
        
        public Task<GetSearchTypesResult> GetSearchTypesAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings searchSettings, CancellationToken cancellationToken)
        {
            var recordType = new SearchType("Record", "Record");
            
            // Field ids are copied unchanged into the search string as "fieldId:" prefixes by
            // ConvertFilterToSearchString, and each operator list decides which formatting branch
            // that field reaches.
            recordType.Fields.Add(new SearchField("typedTitle", "Title", new[] { FilterOperators.Contains }));
            recordType.Fields.Add(new SearchField("number", "Number", new[] { FilterOperators.Equals }));
            recordType.Fields.Add(new SearchField("uri", "URI", new[] { FilterOperators.Equals }));
            
            var searchTypes = new List<SearchType>
            {
                recordType
            };
            
            return Task.FromResult(new GetSearchTypesResult(StatusCodes.Success, searchTypes));
        }
        
        public async Task<SearchNodesResult> SearchNodesAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings searchSettings, 
            SearchQuery searchQuery, string parentId, CancellationToken cancellationToken)
        {
            try
            {
                // Any exception from building the query, creating the client or calling the
                // service is caught below, so callers always receive a result object rather than
                // an exception.
                return await SearchRecordsAsync(context, connectionSettings, clientAuthorisation, searchSettings, searchQuery);
            }
            catch (ServiceStack.WebServiceException se) when(se.StatusCode == 401)
            {
                context.Logger.LogWarning(se, "Request unauthorised");
                return new SearchNodesResult(StatusCodes.Unauthorised, se.Message);
            }
            catch (Exception ex)
            {
                context.Logger.LogWarning(ex, "Search failed");
                return new SearchNodesResult(StatusCodes.Error, $"SearchNodesAsync Ex: {ex.Message}");
            }
        }
        
        private async Task<SearchNodesResult> SearchRecordsAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, 
            ISettings searchSettings, SearchQuery searchQuery)
        {
            // The client is disposed when this method returns, which happens only after the
            // results have been copied into a list.
            using var client = _connector.CreateServiceClient(context, connectionSettings, clientAuthorisation);
            
            // For example, the setting "Document, Letter" is split and trimmed into two names and
            // becomes "type:[name:Document or name:Letter]"; a blank setting yields an empty
            // clause that the join below drops.
            var recordTypeFilterString = searchSettings.SettingValue(RecordTypeFilters);
            
            // Convert the search fields to search conditions
            var searchConditions = new List<string>
            {
                ConvertRecordTypesToSearchString(recordTypeFilterString.Split(',', StringSplitOptions.TrimEntries | StringSplitOptions.RemoveEmptyEntries)),
                "reference:childrenonly"
            };
            // Filters whose value is null or empty add no clause at all.
            searchConditions.AddRange(searchQuery.Filters.Where(i => !string.IsNullOrEmpty(i.Value)).Select(i => ConvertFilterToSearchString(i)));
            
            // Empty clauses are removed before joining. For example, with types "Document" and a
            // Title filter "plan", this gives "type:[name:Document] and reference:childrenonly and
            // typedTitle:*plan*".
            var searchString = string.Join(" and ", searchConditions.Where(i => !string.IsNullOrEmpty(i)));
            
            var maxResults = Convert.ToInt32(searchSettings.SettingValue(MaxResults));
            
            // Only number, title, extension, container and is-container properties are requested;
            // results are sorted by record number and capped by the MaxResults page size.
            var response = await client.SearchRecordsAsync(searchString,
                [PropertyIds.RecordNumber, PropertyIds.RecordTitle, PropertyIds.RecordExtension, PropertyIds.RecordContainer, PropertyIds.RecordIsContainer],
                sortBy: PropertyIds.RecordNumber, pageSize: maxResults);
            
            // Each node's Id is the record number, not the URI, and the same number and title are
            // repeated in the Properties map.
            var searchResults = response.Results.Select(record => new SearchNode
            {
                Id = record.Number,
                Name = record.Title,
                IsContainer = record.IsContainer,
                Properties = new Dictionary<string, string>
                {
                    {"Title", record.Title},
                    {"RecordNumber", record.Number}
                }
            });
            
            return new SearchNodesResult(StatusCodes.Success, searchResults.ToList());
        }
        
        private static string ConvertRecordTypesToSearchString(IEnumerable<string> recordTypes)
        {
            // With no names after splitting, an empty string is returned so the caller can filter
            // the clause out.
            if (recordTypes.Any())
            {
                var recordTypeList = recordTypes.Select(name => $"name:{name}");
                
                return $"type:[{string.Join(" or ", recordTypeList)}]";
            }
            
            return "";
        }
        
        private static string ConvertFilterToSearchString(SearchFilter searchFilter)
        {
            // Produces "field:value" for Equals and "field:*value*" for Contains; any other
            // operator yields only the field id and the colon.
            var result = searchFilter.FieldId + ":";
            
            switch (searchFilter.Operator)
            {
                case FilterOperators.Equals:
                    result += searchFilter.Value;
                    break;
                case FilterOperators.Contains:
                    result += string.IsNullOrEmpty(searchFilter.Value) ? "*" : $"*{searchFilter.Value}*";
                    break;
            }
            
            return result;
        }
    }
}
