/*
 * Lists the job fields as enum values, for use in a SortOrder<TField> or with an
 * ISearchApiFieldsMapper<TEnum>. The underlying numbers follow the declared order.
 */
namespace PriraTor.Connectors.PrimeEcosystem.Api.Models.Fields;

public enum JobFields
{
    AddressAddressLine1,
    AddressCountry,
    AddressPostcode,
    AddressState,
    AddressSuburb,
    AssignedId,
    AuthorisedTotalExcludingTax,
    AuthorisedTotalIncludingTax,
    BusinessId,
    CaseManagerId,
    CatastropheCodeId,
    ClientId,
    ClientReference,
    CreatedAt,
    CreatedBy,
    CustomerId,
    Description,
    DivisionId,
    ExcessAmount,
    FilterTags,
    Id,
    JobNumber,
    JobType,
    Notes,
    OngoingJob,
    PerilId,
    PrimaryContactId,
    Region,
    StatusId,
    SupervisorId,
    UpdatedAt,
    UpdatedBy,
    Version,
    WorkflowId
}
