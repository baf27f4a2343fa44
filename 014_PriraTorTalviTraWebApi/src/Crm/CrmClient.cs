/*
 * Wraps the customer request endpoints and the models they use. Reads of checklists and categories
 * go through QueryAsync, and a new request goes through PostAsync as JSON with nulls left out; any
 * status other than 200 throws SwaggerException. The request model starts with an empty requestor
 * and an empty item list, so a caller fills them in instead of creating them.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace PriraTor.TalviTra.WebApi.Crm
{
    /// <summary>
    /// The customer request (CRM) endpoints.
    /// </summary>
    public class CrmClient : AuthorityClient
    {
        /// <summary>
        /// Ends in a slash, so "requests" and "categories" append as path segments.
        /// </summary>
        private const string Path = "api/v1/crm/";

        public CrmClient(HttpClient httpClient) : base(httpClient)
        {
        }

        /// <summary>
        /// The checklists, with their items, that requests of a category fill in.
        /// </summary>
        public Task<ApiResponseListOfChecklistHeaderDefinitionData> GetChecklistDefinitionAsync(int categoryId, CancellationToken cancellationToken = default)
            => QueryAsync<ApiResponseListOfChecklistHeaderDefinitionData>(Path + $"categories/{categoryId}/checklists", null, null, null, null, cancellationToken);

        /// <summary>
        /// The body goes out with null values dropped. CategoryId and each item's Number are plain
        /// ints, so they are always sent, as 0 when unset, while a requestor with no Id goes out as
        /// an empty object.
        /// </summary>
        public Task<ApiResponseOfCrmResponse> CreateCRMAsync(CrmRequest body, CancellationToken cancellationToken = default)
            => PostAsync<ApiResponseOfCrmResponse>(Path + "requests", body, cancellationToken);

        public Task<ApiResponseListOfDocumentCategoryGroupData> GetCRMsCategoryAsync(string filter = null, string orderBy = null, int? top = null, int? skip = null, CancellationToken cancellationToken = default)
            => QueryAsync<ApiResponseListOfDocumentCategoryGroupData>(Path + "categories", filter, orderBy, top, skip, cancellationToken);
    }

    public class ApiResponseListOfChecklistHeaderDefinitionData : ApiResponse<List<ChecklistHeaderDefinitionData>, ApiResponseListOfChecklistHeaderDefinitionDataStatus> { }

    public class ApiResponseOfCrmResponse : ApiResponse<CrmResponse, ApiResponseOfCrmResponseStatus> { }

    public class ApiResponseListOfDocumentCategoryGroupData : ApiResponse<List<DocumentCategoryGroupData>, ApiResponseListOfDocumentCategoryGroupDataStatus> { }

    // Status 0 is success, 1 an error; the aliases are the spellings the callers use.
    public enum ApiResponseListOfChecklistHeaderDefinitionDataStatus { Success = 0, Error = 1 }

    public enum ApiResponseOfCrmResponseStatus { Success = 0, Error = 1 }

    public enum ApiResponseListOfDocumentCategoryGroupDataStatus { OK = 0, Error = 1 }

    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class ChecklistHeaderDefinitionData
    {
        /// <summary>
        /// Starts as an empty list; the shared settings ignore a JSON null when reading, so
        /// "items": null or a missing field leaves Items empty instead of null.
        /// </summary>
        public List<ChecklistItemDefinitionData> Items { get; set; } = new();
    }

    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class ChecklistItemDefinitionData
    {
        public int? ItemNumber { get; set; }

        public string LabelText { get; set; }
    }

    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class DocumentCategoryGroupData
    {
        public int? Id { get; set; }

        public string CategoryDescription { get; set; }
    }

    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class CrmRequest
    {
        public int CategoryId { get; set; }

        public string CustomerContactMethod { get; set; }

        public string Description { get; set; }

        public CrmRequestorRequest Requestor { get; set; } = new();

        public List<CrmItemRequest> Items { get; set; } = new();
    }

    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class CrmRequestorRequest
    {
        public int? Id { get; set; }
    }

    /// <summary>
    /// The answer to one checklist item: its number and values.
    /// </summary>
    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class CrmItemRequest
    {
        public int Number { get; set; }

        /// <summary>
        /// Values is a list, so one item can carry several answers; an empty list is sent as [].
        /// </summary>
        public List<string> Values { get; set; } = new();
    }

    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class CrmResponse
    {
        /// <summary>
        /// Each of these stays null when the answer leaves it out.
        /// </summary>
        public long? Id { get; set; }

        public string ModuleReference { get; set; }

        public string FormattedAccount { get; set; }
    }
}
