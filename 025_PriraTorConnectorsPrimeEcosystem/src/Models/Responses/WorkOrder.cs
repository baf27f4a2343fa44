/*
 * Maps a work order resource, with Id and Type at the top level and its fields under "attributes".
 * Every attribute except Version is a reference or nullable type with EmitDefaultValue = false: it
 * is null when the response lacks it and omitted when written. Version alone is a plain int, so a
 * missing version reads as 0, and a 0 is left out when the object is written.
 */
using System;
using System.Runtime.Serialization;

namespace PriraTor.Connectors.PrimeEcosystem.Api.Models.Responses
{
    /// <summary>
    /// Shares its id/type/attributes layout with Job and CreateAttachmentResult.
    /// </summary>
    [DataContract]
    public class WorkOrder : IModel
    {
        /// <summary>
        /// Null when the response carries no "attributes" object.
        /// </summary>
        [DataMember(Name = "attributes", EmitDefaultValue = false)]
        public WorkOrderAttributes Attributes { get; set; }

        [DataMember(Name = "id", EmitDefaultValue = false)]
        public string Id { get; set; }

        [DataMember(Name = "type", EmitDefaultValue = false)]
        public string Type { get; set; }
    }

    [DataContract]
    public class WorkOrderAttributes
    {
        [DataMember(Name = "allocationId", EmitDefaultValue = false)]
        public string AllocationId { get; set; }

        [DataMember(Name = "assignedId", EmitDefaultValue = false)]
        public string AssignedId { get; set; }

        [DataMember(Name = "attachmentId", EmitDefaultValue = false)]
        public string AttachmentId { get; set; }

        /// <summary>
        /// The cost and sell amounts below are separate nullable decimals taken as sent; no total
        /// is computed from its parts here.
        /// </summary>
        [DataMember(Name = "costTaxTotal", EmitDefaultValue = false)]
        public decimal? CostTaxTotal { get; set; }

        [DataMember(Name = "costTotal", EmitDefaultValue = false)]
        public decimal? CostTotal { get; set; }

        [DataMember(Name = "createdAt", EmitDefaultValue = false)]
        public DateTime? CreatedAt { get; set; }

        [DataMember(Name = "createdBy", EmitDefaultValue = false)]
        public string CreatedBy { get; set; }

        [DataMember(Name = "description", EmitDefaultValue = false)]
        public string Description { get; set; }

        /// <summary>
        /// End and EndTime are two independent DateTime? members; neither is derived from or
        /// checked against the other.
        /// </summary>
        [DataMember(Name = "end", EmitDefaultValue = false)]
        public DateTime? End { get; set; }

        [DataMember(Name = "endTime", EmitDefaultValue = false)]
        public DateTime? EndTime { get; set; }

        /// <summary>
        /// Nullable, so an unknown tax treatment (null) differs from an explicit false.
        /// </summary>
        [DataMember(Name = "includesTax", EmitDefaultValue = false)]
        public bool? IncludesTax { get; set; }

        /// <summary>
        /// Holds the job's id as a string, the same form as Job.Id.
        /// </summary>
        [DataMember(Name = "jobId", EmitDefaultValue = false)]
        public string JobId { get; set; }

        [DataMember(Name = "label", EmitDefaultValue = false)]
        public string Label { get; set; }

        [DataMember(Name = "labourCostTotal", EmitDefaultValue = false)]
        public decimal? LabourCostTotal { get; set; }

        [DataMember(Name = "labourSellTotal", EmitDefaultValue = false)]
        public decimal? LabourSellTotal { get; set; }

        [DataMember(Name = "materialCostTotal", EmitDefaultValue = false)]
        public decimal? MaterialCostTotal { get; set; }

        [DataMember(Name = "materialSellTotal", EmitDefaultValue = false)]
        public decimal? MaterialSellTotal { get; set; }

        /// <summary>
        /// Nullable decimal: a remaining value of 0 is kept and sent, only null is dropped.
        /// </summary>
        [DataMember(Name = "remainingValue", EmitDefaultValue = false)]
        public decimal? RemainingValue { get; set; }

        [DataMember(Name = "sellTaxTotal", EmitDefaultValue = false)]
        public decimal? SellTaxTotal { get; set; }

        [DataMember(Name = "sellTotal", EmitDefaultValue = false)]
        public decimal? SellTotal { get; set; }

        /// <summary>
        /// As with End and EndTime, Start and StartTime are read and written separately.
        /// </summary>
        [DataMember(Name = "start", EmitDefaultValue = false)]
        public DateTime? Start { get; set; }

        [DataMember(Name = "startTime", EmitDefaultValue = false)]
        public DateTime? StartTime { get; set; }

        [DataMember(Name = "tax", EmitDefaultValue = false)]
        public decimal? Tax { get; set; }

        [DataMember(Name = "updatedAt", EmitDefaultValue = false)]
        public DateTime? UpdatedAt { get; set; }

        [DataMember(Name = "updatedBy", EmitDefaultValue = false)]
        public string UpdatedBy { get; set; }

        /// <summary>
        /// Sent back unchanged in an update, so the server can refuse one made from a stale copy.
        /// </summary>
        [DataMember(Name = "version", EmitDefaultValue = false)]
        public int Version { get; set; }

        /// <summary>
        /// A plain status string, not an id as in JobAttributes.StatusId.
        /// </summary>
        [DataMember(Name = "workOrderStatus", EmitDefaultValue = false)]
        public string WorkOrderStatus { get; set; }

        /// <summary>
        /// A plain string, written only when it is not null.
        /// </summary>
        [DataMember(Name = "workOrderType", EmitDefaultValue = false)]
        public string WorkOrderType { get; set; }
    }
}
