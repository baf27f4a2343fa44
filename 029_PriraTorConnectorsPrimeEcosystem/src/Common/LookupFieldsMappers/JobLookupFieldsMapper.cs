using System;
using System.Linq;
using PriraTor.Connectors.PrimeEcosystem.Api.Models.Fields;
using PriraTor.Connectors.PrimeEcosystem.Api.Models.Requests;

namespace PriraTor.Connectors.PrimeEcosystem.Common.LookupFieldsMappers;

/// <summary>
/// Maps between the job field names used in lookups and the JobFields enum, in both directions, and
/// turns a sort expression into a SortOrder.
/// </summary>
public class JobLookupFieldsMapper : ILookupFieldsMapper<JobFields>
{
    /// <summary>
    /// The match is exact and case-sensitive against the enum member names, so "Street" or "
    /// street" throws rather than mapping. Any JobFields member added later must also be added
    /// here, or it falls through to the throw.
    /// </summary>
    public JobFields MapToEnum(string field)
    {
        return field switch
        {
            nameof(JobFields.street) => JobFields.street,
            nameof(JobFields.country) => JobFields.country,
            nameof(JobFields.postcode) => JobFields.postcode,
            nameof(JobFields.state) => JobFields.state,
            nameof(JobFields.suburb) => JobFields.suburb,
            nameof(JobFields.assignedId) => JobFields.assignedId,
            nameof(JobFields.authorisedTotalExcludingTax) => JobFields.authorisedTotalExcludingTax,
            nameof(JobFields.authorisedTotalIncludingTax) => JobFields.authorisedTotalIncludingTax,
            nameof(JobFields.businessId) => JobFields.businessId,
            nameof(JobFields.caseManagerId) => JobFields.caseManagerId,
            nameof(JobFields.catastropheCodeId) => JobFields.catastropheCodeId,
            nameof(JobFields.clientId) => JobFields.clientId,
            nameof(JobFields.clientReference) => JobFields.clientReference,
            nameof(JobFields.createdAt) => JobFields.createdAt,
            nameof(JobFields.createdBy) => JobFields.createdBy,
            nameof(JobFields.customerId) => JobFields.customerId,
            nameof(JobFields.description) => JobFields.description,
            nameof(JobFields.divisionId) => JobFields.divisionId,
            nameof(JobFields.excessAmount) => JobFields.excessAmount,
            nameof(JobFields.filterTags) => JobFields.filterTags,
            nameof(JobFields.id) => JobFields.id,
            nameof(JobFields.jobNumber) => JobFields.jobNumber,
            nameof(JobFields.jobType) => JobFields.jobType,
            nameof(JobFields.notes) => JobFields.notes,
            nameof(JobFields.ongoingJob) => JobFields.ongoingJob,
            nameof(JobFields.perilId) => JobFields.perilId,
            nameof(JobFields.primaryContactId) => JobFields.primaryContactId,
            nameof(JobFields.region) => JobFields.region,
            nameof(JobFields.statusId) => JobFields.statusId,
            nameof(JobFields.supervisorId) => JobFields.supervisorId,
            nameof(JobFields.updatedAt) => JobFields.updatedAt,
            nameof(JobFields.updatedBy) => JobFields.updatedBy,
            nameof(JobFields.version) => JobFields.version,
            nameof(JobFields.workflowId) => JobFields.workflowId,
            _ => throw new Exception($"Unsupported Job field '{field}'")
        };
    }
    
    /// <summary>
    /// Inverse of MapToEnum. Every arm returns the member's own name, so a round trip through both
    /// methods gives back the same value.
    /// </summary>
    public string MapToString(JobFields field)
    {
        return field switch
        {
            JobFields.street => nameof(JobFields.street),
            JobFields.country => nameof(JobFields.country),
            JobFields.postcode => nameof(JobFields.postcode),
            JobFields.state => nameof(JobFields.state),
            JobFields.suburb => nameof(JobFields.suburb),
            JobFields.assignedId => nameof(JobFields.assignedId),
            JobFields.authorisedTotalExcludingTax => nameof(JobFields.authorisedTotalExcludingTax),
            JobFields.authorisedTotalIncludingTax => nameof(JobFields.authorisedTotalIncludingTax),
            JobFields.businessId => nameof(JobFields.businessId),
            JobFields.caseManagerId => nameof(JobFields.caseManagerId),
            JobFields.catastropheCodeId => nameof(JobFields.catastropheCodeId),
            JobFields.clientId => nameof(JobFields.clientId),
            JobFields.clientReference => nameof(JobFields.clientReference),
            JobFields.createdAt => nameof(JobFields.createdAt),
            JobFields.createdBy => nameof(JobFields.createdBy),
            JobFields.customerId => nameof(JobFields.customerId),
            JobFields.description => nameof(JobFields.description),
            JobFields.divisionId => nameof(JobFields.divisionId),
            JobFields.excessAmount => nameof(JobFields.excessAmount),
            JobFields.filterTags => nameof(JobFields.filterTags),
            JobFields.id => nameof(JobFields.id),
            JobFields.jobNumber => nameof(JobFields.jobNumber),
            JobFields.jobType => nameof(JobFields.jobType),
            JobFields.notes => nameof(JobFields.notes),
            JobFields.ongoingJob => nameof(JobFields.ongoingJob),
            JobFields.perilId => nameof(JobFields.perilId),
            JobFields.primaryContactId => nameof(JobFields.primaryContactId),
            JobFields.region => nameof(JobFields.region),
            JobFields.statusId => nameof(JobFields.statusId),
            JobFields.supervisorId => nameof(JobFields.supervisorId),
            JobFields.updatedAt => nameof(JobFields.updatedAt),
            JobFields.updatedBy => nameof(JobFields.updatedBy),
            JobFields.version => nameof(JobFields.version),
            JobFields.workflowId => nameof(JobFields.workflowId),
            _ => throw new Exception($"Unsupported Job field '{field}'")
        };
    }

    /// <summary>
    /// Accepts "field" or "field | DIR", where DIR is exactly "ASC" or "DESC". Null or empty input
    /// returns null, meaning no sort.
    /// </summary>
    public SortOrder<JobFields>? MapToSortOrder(string? sortExpression)
    {
        SortOrder<JobFields>? result = null;
        if (!string.IsNullOrEmpty(sortExpression))
        {
            // Empty segments are dropped before trimming. So "name|" gives one part and sorts
            // ascending, while "name| " keeps a blank second part that trims to "" and throws as
            // an unknown direction.
            var parameters = sortExpression.Split('|', StringSplitOptions.RemoveEmptyEntries)
                .Select(x => x.Trim())
                .ToArray();
            var sortDirection = SortDirection.Ascending;
            // The direction is read only when there are exactly two parts. With three or more, for
            // example "a|b|DESC", it stays ascending and the extra parts are ignored.
            if (parameters.Length == 2)
                sortDirection = parameters.LastOrDefault() switch
                {
                    "ASC" => SortDirection.Ascending,
                    "DESC" => SortDirection.Descending,
                    _ => throw new Exception("Unknown sort direction")
                };
            // If the expression holds only separators, such as "|", parameters is empty and
            // FirstOrDefault passes null to MapToEnum. No pattern matches, so it throws
            // "Unsupported Job field".
            result = new SortOrder<JobFields>
            {
                SortField = MapToEnum(parameters.FirstOrDefault()),
                SortDirection = sortDirection
            };
        }
        return result;
    }
}
