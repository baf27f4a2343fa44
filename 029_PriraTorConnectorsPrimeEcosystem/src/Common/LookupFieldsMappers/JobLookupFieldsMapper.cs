/*
 * Converts Job field names between the camel-case strings used in requests and the JobFields enum,
 * in both directions, and parses sort text into a SortOrder. MapToSortOrder splits the text, reads
 * an optional direction and passes the field part to MapToEnum, so the names accepted for sorting
 * are exactly those MapToEnum lists. The methods keep no state between calls. Bad names, enum
 * values or directions raise a plain Exception rather than falling back to a default.
 */
using System;
using System.Linq;
using PriraTor.Connectors.PrimeEcosystem.Api.Models.Fields;
using PriraTor.Connectors.PrimeEcosystem.Api.Models.Requests;

namespace PriraTor.Connectors.PrimeEcosystem.Common.LookupFieldsMappers;

public class JobLookupFieldsMapper : ILookupFieldsMapper<JobFields>
{
    /// <summary>
    /// The match is exact and case-sensitive against the camel-case names, so "Street" or "
    /// street" throws rather than mapping. Any JobFields member added later must also be added
    /// here, or it falls through to the throw.
    /// </summary>
    public JobFields MapToEnum(string field)
    {
        // The five address names are short forms: "street" maps to AddressAddressLine1, and
        // "country", "postcode", "state" and "suburb" map to the members with the Address prefix.
        return field switch
        {
            "street" => JobFields.AddressAddressLine1,
            "country" => JobFields.AddressCountry,
            "postcode" => JobFields.AddressPostcode,
            "state" => JobFields.AddressState,
            "suburb" => JobFields.AddressSuburb,
            "assignedId" => JobFields.AssignedId,
            "authorisedTotalExcludingTax" => JobFields.AuthorisedTotalExcludingTax,
            "authorisedTotalIncludingTax" => JobFields.AuthorisedTotalIncludingTax,
            "businessId" => JobFields.BusinessId,
            "caseManagerId" => JobFields.CaseManagerId,
            "catastropheCodeId" => JobFields.CatastropheCodeId,
            "clientId" => JobFields.ClientId,
            "clientReference" => JobFields.ClientReference,
            "createdAt" => JobFields.CreatedAt,
            "createdBy" => JobFields.CreatedBy,
            "customerId" => JobFields.CustomerId,
            "description" => JobFields.Description,
            "divisionId" => JobFields.DivisionId,
            "excessAmount" => JobFields.ExcessAmount,
            "filterTags" => JobFields.FilterTags,
            "id" => JobFields.Id,
            "jobNumber" => JobFields.JobNumber,
            "jobType" => JobFields.JobType,
            "notes" => JobFields.Notes,
            "ongoingJob" => JobFields.OngoingJob,
            "perilId" => JobFields.PerilId,
            "primaryContactId" => JobFields.PrimaryContactId,
            "region" => JobFields.Region,
            "statusId" => JobFields.StatusId,
            "supervisorId" => JobFields.SupervisorId,
            "updatedAt" => JobFields.UpdatedAt,
            "updatedBy" => JobFields.UpdatedBy,
            "version" => JobFields.Version,
            "workflowId" => JobFields.WorkflowId,
            _ => throw new Exception($"Unsupported Job field '{field}'")
        };
    }
    
    /// <summary>
    /// Inverse of MapToEnum. Every arm returns the name MapToEnum takes, so a round trip through both
    /// methods gives back the same value.
    /// </summary>
    public string MapToString(JobFields field)
    {
        // The discard arm throws for a value that has no arm, such as an integer cast to JobFields
        // that names no member.
        return field switch
        {
            JobFields.AddressAddressLine1 => "street",
            JobFields.AddressCountry => "country",
            JobFields.AddressPostcode => "postcode",
            JobFields.AddressState => "state",
            JobFields.AddressSuburb => "suburb",
            JobFields.AssignedId => "assignedId",
            JobFields.AuthorisedTotalExcludingTax => "authorisedTotalExcludingTax",
            JobFields.AuthorisedTotalIncludingTax => "authorisedTotalIncludingTax",
            JobFields.BusinessId => "businessId",
            JobFields.CaseManagerId => "caseManagerId",
            JobFields.CatastropheCodeId => "catastropheCodeId",
            JobFields.ClientId => "clientId",
            JobFields.ClientReference => "clientReference",
            JobFields.CreatedAt => "createdAt",
            JobFields.CreatedBy => "createdBy",
            JobFields.CustomerId => "customerId",
            JobFields.Description => "description",
            JobFields.DivisionId => "divisionId",
            JobFields.ExcessAmount => "excessAmount",
            JobFields.FilterTags => "filterTags",
            JobFields.Id => "id",
            JobFields.JobNumber => "jobNumber",
            JobFields.JobType => "jobType",
            JobFields.Notes => "notes",
            JobFields.OngoingJob => "ongoingJob",
            JobFields.PerilId => "perilId",
            JobFields.PrimaryContactId => "primaryContactId",
            JobFields.Region => "region",
            JobFields.StatusId => "statusId",
            JobFields.SupervisorId => "supervisorId",
            JobFields.UpdatedAt => "updatedAt",
            JobFields.UpdatedBy => "updatedBy",
            JobFields.Version => "version",
            JobFields.WorkflowId => "workflowId",
            _ => throw new Exception($"Unsupported Job field '{field}'")
        };
    }

    /// <summary>
    /// Worked cases: "jobNumber|DESC" gives JobNumber descending, "jobNumber" gives JobNumber
    /// ascending, and null or "" gives null. With three or more parts the direction check is
    /// skipped, so "jobNumber|DESC|x" sorts ascending by the first part only.
    /// </summary>
    public SortOrder<JobFields>? MapToSortOrder(string? sortExpression)
    {
        SortOrder<JobFields>? result = null;
        if (!string.IsNullOrEmpty(sortExpression))
        {
            // Empty pieces are dropped before trimming, so "jobNumber||DESC" still gives two
            // parts. In " |DESC" the first part is blank but not empty, so it is kept, trims to ""
            // and fails in MapToEnum.
            var parameters = sortExpression.Split('|', StringSplitOptions.RemoveEmptyEntries)
                .Select(x => x.Trim())
                .ToArray();
            var sortDirection = SortDirection.Ascending;
            // The direction text is compared exactly, so "desc" or "Desc" throws.
            if (parameters.Length == 2)
                sortDirection = parameters.LastOrDefault() switch
                {
                    "ASC" => SortDirection.Ascending,
                    "DESC" => SortDirection.Descending,
                    _ => throw new Exception("Unknown sort direction")
                };
            // If the input held only pipes, such as "|", no parts remain and FirstOrDefault gives
            // null. MapToEnum then throws, because null matches no name and falls to its discard
            // arm.
            result = new SortOrder<JobFields>
            {
                SortField = MapToEnum(parameters.FirstOrDefault()),
                SortDirection = sortDirection
            };
        }
        // Null comes back only for null or empty input. Whitespace such as "  " is not empty, so
        // it ends in the MapToEnum exception.
        return result;
    }
}
