// Stands in for Blackbaud's SKY API client library (Blackbaud.SkyApi.GeneralLedger: the General
// Ledger API client and its models; not served by any registry). Calls
// https://api.sky.blackbaud.com/generalledger/v1.
namespace Blackbaud.SkyApi.GeneralLedger;

public class GeneralLedgerApi(HttpClient httpClient) : ApiClient(httpClient, "https://api.sky.blackbaud.com/generalledger/v1/")
{
    public Task<ApiCollectionOfAccountDetail> SearchAccountsAsync(int? offset, int? limit, string searchText, string accountClass, string status, string fundId, string category, string departmentId, CancellationToken cancellationToken = default)
        => GetAsync<ApiCollectionOfAccountDetail>("accounts/search", new()
        {
            ["offset"] = offset, ["limit"] = limit, ["search_text"] = searchText, ["account_class"] = accountClass, ["status"] = status,
            ["fund_id"] = fundId, ["category"] = category, ["department_id"] = departmentId,
        }, cancellationToken);

    public Task<ApiCollectionOfProjectSummary> SearchProjectsAsync(int? offset, int? limit, string searchText, string status, string typeCode, string statusCode, string divisionId, string departmentId, string locationId, string projectManager, CancellationToken cancellationToken = default)
        => GetAsync<ApiCollectionOfProjectSummary>("projects/search", new()
        {
            ["offset"] = offset, ["limit"] = limit, ["search_text"] = searchText, ["status"] = status, ["type_code"] = typeCode,
            ["status_code"] = statusCode, ["division_id"] = divisionId, ["department_id"] = departmentId, ["location_id"] = locationId,
            ["project_manager"] = projectManager,
        }, cancellationToken);
}

public class ApiCollectionOfAccountDetail : ApiCollectionOf<AccountDetail>;

public class ApiCollectionOfProjectSummary : ApiCollectionOf<ProjectSummary>;

public class AccountDetail
{
    public int AccountId { get; set; }

    public string AccountNumber { get; set; }

    public string Description { get; set; }
}

public class ProjectSummary
{
    public string ProjectId { get; set; }

    public string Description { get; set; }
}
