/*
 * Translates between the job field enum and the search field mappings the search UI works with,
 * where each mapping pairs a dotted attribute path with a display label and the operators it
 * offers. The Fields property goes from enum to mapping, and EnumFromId goes back from a path
 * string to the enum. Both are spelled out by hand and list the same path strings, so a field
 * added to one must be added to the other. Otherwise a path the UI got from Fields will make
 * EnumFromId throw.
 */
using System.Collections.Generic;
using PriraTor.Connectors.PrimeEcosystem.Api.Models.Fields;

namespace PriraTor.Connectors.PrimeEcosystem.UI.Search.Jobs;

/// <summary>
/// Holds no mutable state. The public readonly mappings are created once per instance, and
/// everything else is rebuilt whenever Fields is read.
/// </summary>
public class SearchJobDisplayFields : IDisplayFieldsMapper<JobFields>
{
    #region Display fields

    /// <summary>
    /// These named mappings are shared by reference with the dictionary below, so code that holds
    /// one of them gets the same object that Fields returns for that key. Every mapping here and in
    /// the dictionary uses the string operator set, including amounts and timestamps.
    /// </summary>
    public readonly SearchFieldMapping JobType = new("Attributes.JobType", "Job Type", SearchOperators.StringOperators);
    public readonly SearchFieldMapping JobNumber = new("Attributes.JobNumber", "Job Number", SearchOperators.StringOperators);
    public readonly SearchFieldMapping Description = new("Attributes.Description", "Description", SearchOperators.StringOperators);

    /// <summary>
    /// The dictionary builds its own ExcessAmount mapping with the same path, label and operators
    /// instead of using this field. Its entry matches this field in content, but it is a new object
    /// on each read of Fields.
    /// </summary>
    public readonly SearchFieldMapping ExcessAmount = new("Attributes.ExcessAmount", "Excess Amount", SearchOperators.StringOperators);

    // Address fields
    public readonly SearchFieldMapping AddressAddressLine1 = new("Attributes.Address.AddressLine1", "Street", SearchOperators.StringOperators);
    /// <summary>
    /// Address paths sit one level deeper, under "Attributes.Address.". Country has no named field
    /// and exists only as an inline dictionary entry.
    /// </summary>
    public readonly SearchFieldMapping AddressSuburb = new("Attributes.Address.Suburb", "Suburb", SearchOperators.StringOperators);
    public readonly SearchFieldMapping AddressState = new("Attributes.Address.State", "State", SearchOperators.StringOperators);
    public readonly SearchFieldMapping AddressPostcode = new("Attributes.Address.Postcode", "Postcode", SearchOperators.StringOperators);

    #endregion

    /// <summary>
    /// This is an expression-bodied property, so each read builds a new dictionary and new inline
    /// mappings, while the named fields above are reused. Callers that read it often should cache
    /// the result. The collection initializer calls Add, so a duplicated key would throw
    /// ArgumentException on every read. Every key maps to a path that EnumFromId recognises, which
    /// keeps the round trip enum to path to enum intact.
    /// </summary>
    public IReadOnlyDictionary<JobFields, SearchFieldMapping> Fields => new Dictionary<JobFields, SearchFieldMapping>
    {
        // Address fields
        {JobFields.AddressAddressLine1, AddressAddressLine1}, 
        { JobFields.AddressCountry, new SearchFieldMapping("Attributes.Address.Country", "Country", SearchOperators.StringOperators) },
        {JobFields.AddressPostcode, AddressPostcode}, 
        {JobFields.AddressState, AddressState}, 
        {JobFields.AddressSuburb, AddressSuburb},
        
        { JobFields.AssignedId, new SearchFieldMapping("Attributes.AssignedId", "Assigned Id", SearchOperators.StringOperators) },
        { JobFields.AuthorisedTotalExcludingTax, new SearchFieldMapping("Attributes.AuthorisedTotalExcludingTax", "Authorised Total Excluding Tax", SearchOperators.StringOperators) },
        { JobFields.AuthorisedTotalIncludingTax, new SearchFieldMapping("Attributes.AuthorisedTotalIncludingTax", "Authorised Total Including Tax", SearchOperators.StringOperators) },
        { JobFields.BusinessId, new SearchFieldMapping("Attributes.BusinessId", "Business Id", SearchOperators.StringOperators) },
        { JobFields.CaseManagerId, new SearchFieldMapping("Attributes.CaseManagerId", "Case Manager Id", SearchOperators.StringOperators) },
        { JobFields.CatastropheCodeId, new SearchFieldMapping("Attributes.CatastropheCodeId", "Catastrophe Code Id", SearchOperators.StringOperators) },
        { JobFields.ClientId, new SearchFieldMapping("Attributes.ClientId", "Client Id", SearchOperators.StringOperators) },
        { JobFields.ClientReference, new SearchFieldMapping("Attributes.ClientReference", "Client Reference", SearchOperators.StringOperators) },
        { JobFields.CreatedAt, new SearchFieldMapping("Attributes.CreatedAt", "Created At", SearchOperators.StringOperators) },
        { JobFields.CreatedBy, new SearchFieldMapping("Attributes.CreatedBy", "Created By", SearchOperators.StringOperators) },
        { JobFields.CustomerId, new SearchFieldMapping("Attributes.CustomerId", "Customer Id", SearchOperators.StringOperators) },
        { JobFields.Description, Description },
        { JobFields.DivisionId, new SearchFieldMapping("Attributes.DivisionId", "Division Id", SearchOperators.StringOperators) },
        { JobFields.ExcessAmount, new SearchFieldMapping("Attributes.ExcessAmount", "Excess Amount", SearchOperators.StringOperators) },
        { JobFields.FilterTags, new SearchFieldMapping("Attributes.FilterTags", "Filter Tags", SearchOperators.StringOperators) },
        { JobFields.Id, new SearchFieldMapping("Id", "Id", SearchOperators.StringOperators) },
        { JobFields.JobNumber, JobNumber },
        { JobFields.JobType, JobType },
        { JobFields.Notes, new SearchFieldMapping("Attributes.Notes", "Notes", SearchOperators.StringOperators) },
        { JobFields.OngoingJob, new SearchFieldMapping("Attributes.OngoingJob", "Ongoing Job", SearchOperators.StringOperators) },
        { JobFields.PerilId, new SearchFieldMapping("Attributes.PerilId", "Peril Id", SearchOperators.StringOperators) },
        { JobFields.PrimaryContactId, new SearchFieldMapping("Attributes.PrimaryContactId", "Primary Contact Id", SearchOperators.StringOperators) },
        { JobFields.Region, new SearchFieldMapping("Attributes.Region", "Region", SearchOperators.StringOperators) },
        { JobFields.StatusId, new SearchFieldMapping("Attributes.StatusId", "Status Id", SearchOperators.StringOperators) },
        { JobFields.SupervisorId, new SearchFieldMapping("Attributes.SupervisorId", "Supervisor Id", SearchOperators.StringOperators) },
        { JobFields.UpdatedAt, new SearchFieldMapping("Attributes.UpdatedAt", "Updated At", SearchOperators.StringOperators) },
        { JobFields.UpdatedBy, new SearchFieldMapping("Attributes.UpdatedBy", "Updated By", SearchOperators.StringOperators) },
        { JobFields.Version, new SearchFieldMapping("Attributes.Version", "Version", SearchOperators.StringOperators) },
        { JobFields.WorkflowId, new SearchFieldMapping("Attributes.WorkflowId", "Workflow Id", SearchOperators.StringOperators) }
    };

    /// <summary>
    /// Reverses Fields by turning a mapping's path back into its enum value. It is used where only
    /// the path string is at hand. The result depends only on the exact string passed in, not on
    /// any instance state.
    /// </summary>
    public JobFields EnumFromId(string fieldId)
    {
        // The string switch matches exactly, with case and whitespace significant. A null fieldId
        // matches no case and falls through to the default branch.
        switch (fieldId)
        {
            // For example, "Attributes.Address.AddressLine1" returns AddressAddressLine1, the key
            // that Fields pairs with the "Street" mapping. The enum member name differs from the
            // path segment, so the two cannot be derived from each other by string manipulation.
            case "Attributes.Address.AddressLine1":
                return JobFields.AddressAddressLine1;
            case "Attributes.Address.Country":
                return JobFields.AddressCountry;
            case "Attributes.Address.Postcode":
                return JobFields.AddressPostcode;
            case "Attributes.Address.State":
                return JobFields.AddressState;
            case "Attributes.Address.Suburb":
                return JobFields.AddressSuburb;
            case "Attributes.AssignedId":
                return JobFields.AssignedId;
            case "Attributes.AuthorisedTotalExcludingTax":
                return JobFields.AuthorisedTotalExcludingTax;
            case "Attributes.AuthorisedTotalIncludingTax":
                return JobFields.AuthorisedTotalIncludingTax;
            case "Attributes.BusinessId":
                return JobFields.BusinessId;
            case "Attributes.CaseManagerId":
                return JobFields.CaseManagerId;
            case "Attributes.CatastropheCodeId":
                return JobFields.CatastropheCodeId;
            case "Attributes.ClientId":
                return JobFields.ClientId;
            case "Attributes.ClientReference":
                return JobFields.ClientReference;
            case "Attributes.CreatedAt":
                return JobFields.CreatedAt;
            case "Attributes.CreatedBy":
                return JobFields.CreatedBy;
            case "Attributes.CustomerId":
                return JobFields.CustomerId;
            case "Attributes.Description":
                return JobFields.Description;
            case "Attributes.DivisionId":
                return JobFields.DivisionId;
            case "Attributes.ExcessAmount":
                return JobFields.ExcessAmount;
            case "Attributes.FilterTags":
                return JobFields.FilterTags;
            // Id is the only path not under "Attributes.", and it matches the top-level path used
            // for its mapping in Fields.
            case "Id":
                return JobFields.Id;
            case "Attributes.JobNumber":
                return JobFields.JobNumber;
            case "Attributes.JobType":
                return JobFields.JobType;
            case "Attributes.Notes":
                return JobFields.Notes;
            case "Attributes.OngoingJob":
                return JobFields.OngoingJob;
            case "Attributes.PerilId":
                return JobFields.PerilId;
            case "Attributes.PrimaryContactId":
                return JobFields.PrimaryContactId;
            case "Attributes.Region":
                return JobFields.Region;
            case "Attributes.StatusId":
                return JobFields.StatusId;
            case "Attributes.SupervisorId":
                return JobFields.SupervisorId;
            case "Attributes.UpdatedAt":
                return JobFields.UpdatedAt;
            case "Attributes.UpdatedBy":
                return JobFields.UpdatedBy;
            case "Attributes.Version":
                return JobFields.Version;
            case "Attributes.WorkflowId":
                return JobFields.WorkflowId;
            // Any string without a case, such as a label like "Job Number" or a path with
            // different casing, lands here.
            default:
                // The unsupported path goes into the message for diagnosis. The plain Exception
                // type means callers cannot catch this case separately from other failures by
                // type.
                throw new System.Exception($"Unsupported Job field '{fieldId}'");
        }
    }
}
