/*
 * Partial update body for a work order. Every member sets EmitDefaultValue to false, so anything
 * left at its default is left out and only the fields that were set are sent. The dates have no
 * converter and use the serializer's default DateTime format.
 */
using System;
using System.Runtime.Serialization;

namespace PriraTor.Connectors.PrimeEcosystem.Api.Models.Requests;

[DataContract]
public class UpdateWorkOrder
{
    [DataMember(Name = "attachmentId", EmitDefaultValue = false)]
    public string AttachmentId { get; set; }

    [DataMember(Name = "jobId", EmitDefaultValue = false)]
    public string JobId { get; set; }

    [DataMember(Name = "workOrderStatus", EmitDefaultValue = false)]
    public string WorkOrderStatus { get; set; }

    [DataMember(Name = "start", EmitDefaultValue = false)]
    public DateTime? Start { get; set; }

    [DataMember(Name = "startTime", EmitDefaultValue = false)]
    public DateTime? StartTime { get; set; }

    [DataMember(Name = "end", EmitDefaultValue = false)]
    public DateTime? End { get; set; }

    [DataMember(Name = "endTime", EmitDefaultValue = false)]
    public DateTime? EndTime { get; set; }

    [DataMember(Name = "materialCostTotal", EmitDefaultValue = false)]
    public decimal? MaterialCostTotal { get; set; }

    [DataMember(Name = "labourCostTotal", EmitDefaultValue = false)]
    public decimal? LabourCostTotal { get; set; }

    [DataMember(Name = "costTaxTotal", EmitDefaultValue = false)]
    public decimal? CostTaxTotal { get; set; }

    /// <summary>
    /// Version is a plain int, so its default of 0 is also omitted; a version of 0 can never appear
    /// in the body.
    /// </summary>
    [DataMember(Name = "version", EmitDefaultValue = false)]
    public int Version { get; set; }
}
