/*
 * Reads one attribute of a Job response model, chosen either by a JobFields enum member or by a
 * field name string. GetFieldValue maps the string to the enum with JobLookupFieldsMapper and then
 * calls GetPropertyValue, whose switch does the read. Address parts fall back to an empty string
 * when the job has no Address, and Id is taken from the job rather than from its Attributes.
 */
using PriraTor.Connectors.PrimeEcosystem.Api.Models.Fields;
using PriraTor.Connectors.PrimeEcosystem.Api.Models.Responses;

namespace PriraTor.Connectors.PrimeEcosystem.Common.FieldExtractors
{
    public class JobFieldExtractor : IFieldExtractor<Job>
    {
        /// <summary>
        /// Enum values with no arm fall to the discard arm, which throws an Exception naming the
        /// field.
        /// </summary>
        public object GetPropertyValue(Job job, JobFields field)
        {
            // Example: for a job whose Address is null, JobFields.AddressPostcode gives
            // string.Empty. JobFields.ExcessAmount gives the stored amount boxed as object, with
            // no fallback value.
            return field switch
            {
                JobFields.AddressAddressLine1 => job.Attributes.Address?.AddressLine1 ?? string.Empty,
                JobFields.AddressCountry => job.Attributes.Address?.Country ?? string.Empty,
                JobFields.AddressPostcode => job.Attributes.Address?.Postcode ?? string.Empty,
                JobFields.AddressState => job.Attributes.Address?.State ?? string.Empty,
                JobFields.AddressSuburb => job.Attributes.Address?.Suburb ?? string.Empty,
                JobFields.AssignedId => job.Attributes.AssignedId,
                JobFields.AuthorisedTotalExcludingTax => job.Attributes.AuthorisedTotalExcludingTax,
                JobFields.AuthorisedTotalIncludingTax => job.Attributes.AuthorisedTotalIncludingTax,
                JobFields.BusinessId => job.Attributes.BusinessId,
                JobFields.CaseManagerId => job.Attributes.CaseManagerId,
                JobFields.CatastropheCodeId => job.Attributes.CatastropheCodeId,
                JobFields.ClientId => job.Attributes.ClientId,
                JobFields.ClientReference => job.Attributes.ClientReference,
                JobFields.CreatedAt => job.Attributes.CreatedAt,
                JobFields.CreatedBy => job.Attributes.CreatedBy,
                JobFields.CustomerId => job.Attributes.CustomerId,
                JobFields.Description => job.Attributes.Description,
                JobFields.DivisionId => job.Attributes.DivisionId,
                JobFields.ExcessAmount => job.Attributes.ExcessAmount,
                JobFields.FilterTags => job.Attributes.FilterTags,
                JobFields.Id => job.Id,
                JobFields.JobNumber => job.Attributes.JobNumber,
                JobFields.JobType => job.Attributes.JobType,
                JobFields.Notes => job.Attributes.Notes,
                JobFields.OngoingJob => job.Attributes.OngoingJob,
                JobFields.PerilId => job.Attributes.PerilId,
                JobFields.PrimaryContactId => job.Attributes.PrimaryContactId,
                JobFields.Region => job.Attributes.Region,
                JobFields.StatusId => job.Attributes.StatusId,
                JobFields.SupervisorId => job.Attributes.SupervisorId,
                JobFields.UpdatedAt => job.Attributes.UpdatedAt,
                JobFields.UpdatedBy => job.Attributes.UpdatedBy,
                JobFields.Version => job.Attributes.Version,
                JobFields.WorkflowId => job.Attributes.WorkflowId,
                _ => throw new Exception($"Unsupported Job field '{field}'")
            };
        }

        /// <summary>
        /// Resolution is done in two steps: the string becomes a JobFields value, and that value
        /// selects the property.
        /// </summary>
        public object? GetFieldValue(Job model, string field)
        {
            // The mapper is created on each call and is not kept between calls.
            var fieldMapper = new Common.LookupFieldsMappers.JobLookupFieldsMapper();
            var mappedField = fieldMapper.MapToEnum(field);

            // Any exception from the switch for an unsupported field reaches the caller of
            // GetFieldValue unchanged.
            return GetPropertyValue(model, mappedField);
        }
    }
}
