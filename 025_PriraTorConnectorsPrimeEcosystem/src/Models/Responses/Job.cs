/*
 * Maps a job resource in the same shape as WorkOrder and CreateAttachmentResult: Id and Type at
 * the top level, with every other field under "attributes". Each member has EmitDefaultValue =
 * false and a nullable or reference type. A field missing from the response stays null, and a null
 * field is left out when the object is written. Links to other records are carried as string ids.
 */
using System;
using System.Runtime.Serialization;

namespace PriraTor.Connectors.PrimeEcosystem.Api.Models.Responses
{
    /// <summary>
    /// Only Id, Type and Attributes are mapped; other top-level JSON members are not read into this
    /// class.
    /// </summary>
    [DataContract]
    public class Job : IModel
    {
        /// <summary>
        /// Null when the resource arrives without an "attributes" object.
        /// </summary>
        [DataMember(Name = "attributes", EmitDefaultValue = false)]
        public JobAttributes Attributes { get; set; }

        /// <summary>
        /// A string, like every *Id member of JobAttributes, so ids are compared as text, not
        /// numbers.
        /// </summary>
        [DataMember(Name = "id", EmitDefaultValue = false)]
        public string Id { get; set; }

        [DataMember(Name = "type", EmitDefaultValue = false)]
        public string Type { get; set; }
    }

    [DataContract]
    public class JobAttributes
    {
        [DataMember(Name = "address", EmitDefaultValue = false)]
        public Address Address { get; set; }

        [DataMember(Name = "assignedId", EmitDefaultValue = false)]
        public string AssignedId { get; set; }

        /// <summary>
        /// The excluding-tax and including-tax totals are two separate values read as given;
        /// nothing here derives one from the other.
        /// </summary>
        [DataMember(Name = "authorisedTotalExcludingTax", EmitDefaultValue = false)]
        public decimal? AuthorisedTotalExcludingTax { get; set; }

        [DataMember(Name = "authorisedTotalIncludingTax", EmitDefaultValue = false)]
        public decimal? AuthorisedTotalIncludingTax { get; set; }

        [DataMember(Name = "businessId", EmitDefaultValue = false)]
        public string BusinessId { get; set; }

        [DataMember(Name = "caseManagerId", EmitDefaultValue = false)]
        public string CaseManagerId { get; set; }

        [DataMember(Name = "catastropheCodeId", EmitDefaultValue = false)]
        public string CatastropheCodeId { get; set; }

        /// <summary>
        /// Each *Id member holds only the id of the related record, not the record itself.
        /// </summary>
        [DataMember(Name = "clientId", EmitDefaultValue = false)]
        public string ClientId { get; set; }

        [DataMember(Name = "clientReference", EmitDefaultValue = false)]
        public string ClientReference { get; set; }

        [DataMember(Name = "createdAt", EmitDefaultValue = false)]
        public DateTime? CreatedAt { get; set; }

        [DataMember(Name = "createdBy", EmitDefaultValue = false)]
        public string CreatedBy { get; set; }

        [DataMember(Name = "customerId", EmitDefaultValue = false)]
        public string CustomerId { get; set; }

        [DataMember(Name = "description", EmitDefaultValue = false)]
        public string Description { get; set; }

        [DataMember(Name = "divisionId", EmitDefaultValue = false)]
        public string DivisionId { get; set; }

        /// <summary>
        /// Nullable: a missing excess reads as null, while an excess of 0 is kept and written back.
        /// </summary>
        [DataMember(Name = "excessAmount", EmitDefaultValue = false)]
        public decimal? ExcessAmount { get; set; }

        /// <summary>
        /// A single string, not a list; any splitting into separate tags is left to the caller.
        /// </summary>
        [DataMember(Name = "filterTags", EmitDefaultValue = false)]
        public string FilterTags { get; set; }

        [DataMember(Name = "jobNumber", EmitDefaultValue = false)]
        public string JobNumber { get; set; }

        [DataMember(Name = "jobType", EmitDefaultValue = false)]
        public string JobType { get; set; }

        [DataMember(Name = "notes", EmitDefaultValue = false)]
        public string Notes { get; set; }

        /// <summary>
        /// Nullable, so "not given" (null) stays distinct from false.
        /// </summary>
        [DataMember(Name = "ongoingJob", EmitDefaultValue = false)]
        public bool? OngoingJob { get; set; }

        [DataMember(Name = "perilId", EmitDefaultValue = false)]
        public string PerilId { get; set; }

        [DataMember(Name = "primaryContactId", EmitDefaultValue = false)]
        public string PrimaryContactId { get; set; }

        [DataMember(Name = "region", EmitDefaultValue = false)]
        public string Region { get; set; }

        /// <summary>
        /// The status is held as an id, whereas WorkOrderAttributes carries its status as a plain
        /// string.
        /// </summary>
        [DataMember(Name = "statusId", EmitDefaultValue = false)]
        public string StatusId { get; set; }

        [DataMember(Name = "supervisorId", EmitDefaultValue = false)]
        public string SupervisorId { get; set; }

        [DataMember(Name = "updatedAt", EmitDefaultValue = false)]
        public DateTime? UpdatedAt { get; set; }

        [DataMember(Name = "updatedBy", EmitDefaultValue = false)]
        public string UpdatedBy { get; set; }

        /// <summary>
        /// Nullable, unlike WorkOrderAttributes.Version, so a job without a version reads as null.
        /// </summary>
        [DataMember(Name = "version", EmitDefaultValue = false)]
        public int? Version { get; set; }

        [DataMember(Name = "workflowId", EmitDefaultValue = false)]
        public string WorkflowId { get; set; }
    }
}
