/*
 * Turns a JobFields value into the field name the API expects in a job search. One switch assigns
 * a fixed string to each supported value and returns it. The address parts become dotted paths and
 * the rest are flat camelCase keys, many of them ending in Id. Any value with no case throws, so
 * the method never returns null.
 */
using System;
using PriraTor.Connectors.PrimeEcosystem.Api.Models.Fields;

namespace PriraTor.Connectors.PrimeEcosystem.Api.Models.SearchFieldsMappers
{
    /// <summary>
    /// Holds no fields, so Map depends only on its argument and gives the same string on every
    /// call.
    /// </summary>
    public class JobSearchApiFieldsMapper: ISearchApiFieldsMapper<JobFields>
    {
        /// <summary>
        /// Maps the custom field name into the Api request field name.
        /// </summary>
        public string Map(JobFields field)
        {
            // Assigned in every case; the default throws, so the return always has a value.
            string apiField;

            switch (field)
            {
                // The five address strings match those in ContactSearchApiFieldsMapper.
                // AddressAddressLine1, for instance, gives "address.address_line_1.name", with a
                // snake_case segment inside an otherwise camelCase path.
                case JobFields.AddressAddressLine1:
                    apiField = "address.address_line_1.name";
                    break;
                    
                case JobFields.AddressCountry:
                    apiField = "address.country.name";
                    break;

                case JobFields.AddressPostcode:
                    apiField = "address.postcode.name";
                    break;

                // State ends in shortName, while the other address parts end in name.
                case JobFields.AddressState:
                    apiField = "address.state.shortName";
                    break;

                case JobFields.AddressSuburb:
                    apiField = "address.suburb.name";
                    break;

                // All the cases, the address group included, run in alphabetical order of member
                // name, from AddressAddressLine1 to WorkflowId.
                case JobFields.AssignedId:
                    apiField = "assignedId";
                    break;
                    
                // There are separate keys for the authorised total with and without tax, and the
                // mapper does not convert between them.
                case JobFields.AuthorisedTotalExcludingTax:
                    apiField = "authorisedTotalExcludingTax";
                    break;

                case JobFields.AuthorisedTotalIncludingTax:
                    apiField = "authorisedTotalIncludingTax";
                    break;

                case JobFields.BusinessId:
                    apiField = "businessId";
                    break;

                case JobFields.CaseManagerId:
                    apiField = "caseManagerId";
                    break;

                case JobFields.CatastropheCodeId:
                    apiField = "catastropheCodeId";
                    break;

                case JobFields.ClientId:
                    apiField = "clientId";
                    break;

                case JobFields.ClientReference:
                    apiField = "clientReference";
                    break;

                case JobFields.CreatedAt:
                    apiField = "createdAt";
                    break;

                case JobFields.CreatedBy:
                    apiField = "createdBy";
                    break;

                case JobFields.CustomerId:
                    apiField = "customerId";
                    break;

                case JobFields.Description:
                    apiField = "description";
                    break;

                case JobFields.DivisionId:
                    apiField = "divisionId";
                    break;

                case JobFields.ExcessAmount:
                    apiField = "excessAmount";
                    break;

                case JobFields.FilterTags:
                    apiField = "filterTags";
                    break;

                case JobFields.Id:
                    apiField = "id";
                    break;

                case JobFields.JobNumber:
                    apiField = "jobNumber";
                    break;

                case JobFields.Notes:
                    apiField = "notes";
                    break;

                case JobFields.OngoingJob:
                    apiField = "ongoingJob";
                    break;

                case JobFields.PerilId:
                    apiField = "perilId";
                    break;

                case JobFields.PrimaryContactId:
                    apiField = "primaryContactId";
                    break;

                case JobFields.Region:
                    apiField = "region";
                    break;

                case JobFields.StatusId:
                    apiField = "statusId";
                    break;

                case JobFields.SupervisorId:
                    apiField = "supervisorId";
                    break;

                case JobFields.UpdatedAt:
                    apiField = "updatedAt";
                    break;

                case JobFields.UpdatedBy:
                    apiField = "updatedBy";
                    break;

                case JobFields.Version:
                    apiField = "version";
                    break;

                case JobFields.WorkflowId:
                    apiField = "workflowId";
                    break;

                // Any JobFields value not listed, including an integer cast to the enum, throws
                // System.Exception with the value in its message rather than sending an unmapped
                // name.
                default:
                    throw new Exception($"Unsupported Job field '{field}'");
            }

            return apiField;
        }
    }
}
