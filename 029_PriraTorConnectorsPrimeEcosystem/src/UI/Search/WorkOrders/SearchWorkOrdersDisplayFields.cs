/*
 * Maps each work order field enum value to a search field mapping, which holds a path-style id, a
 * label and the operators it allows. EnumFromId maps the id back to the enum value. Fields builds
 * a new dictionary on every read. Seven mappings are instance fields that the dictionary reuses,
 * and the other entries are created fresh on each read. Every mapping here offers StringOperators,
 * including totals and date fields, so ordering comparisons such as gt are never offered.
 */
using System;
using System.Collections.Generic;
using PriraTor.Connectors.PrimeEcosystem.Api.Models.Fields;

namespace PriraTor.Connectors.PrimeEcosystem.UI.Search.WorkOrders;

/// <summary>
/// Each instance owns its own seven field mappings. Two instances therefore hold different mapping
/// objects for the same field.
/// </summary>
public class SearchWorkOrdersDisplayFields : IDisplayFieldsMapper<WorkOrderFields>
{
    /// <summary>
    /// Fields reuses these objects for their enum keys. A caller comparing one of these fields with
    /// the dictionary value for Description, Label, WorkOrderStatus, WorkOrderType, RemainingValue,
    /// Start or End gets the same reference.
    /// </summary>
    public readonly SearchFieldMapping Description = new("Attributes.Description", "Description", SearchOperators.StringOperators);
    public readonly SearchFieldMapping Label = new("Attributes.Label", "Label", SearchOperators.StringOperators);
    public readonly SearchFieldMapping WorkOrderStatus = new("Attributes.WorkOrderStatus", "Work Order Status", SearchOperators.StringOperators);
    public readonly SearchFieldMapping WorkOrderType = new("Attributes.WorkOrderType", "Work Order Type", SearchOperators.StringOperators);
    /// <summary>
    /// RemainingValue, Start and End are given the string operator set like every other field, so
    /// only eq, like and neq can be chosen for them.
    /// </summary>
    public readonly SearchFieldMapping RemainingValue = new("Attributes.RemainingValue", "Remaining Value", SearchOperators.StringOperators);
    public readonly SearchFieldMapping Start = new("Attributes.Start", "Start", SearchOperators.StringOperators);
    public readonly SearchFieldMapping End = new("Attributes.End", "End", SearchOperators.StringOperators);

    /// <summary>
    /// The getter allocates a 29-entry dictionary on every access, so callers reading it repeatedly
    /// should keep the result. The 22 entries not backed by fields are new objects each time and
    /// are not reference-equal across reads.
    /// </summary>
    public IReadOnlyDictionary<WorkOrderFields, SearchFieldMapping> Fields
    {
        get
        {
            // The collection initializer calls Add for each entry. A repeated enum key therefore
            // throws ArgumentException on every read of Fields, not at construction. Id is the one
            // key whose path sits at the top level rather than under Attributes.
            return new Dictionary<WorkOrderFields, SearchFieldMapping>
            {
                { WorkOrderFields.AllocationId, new SearchFieldMapping("Attributes.AllocationId", "Allocation Id", SearchOperators.StringOperators) },
                { WorkOrderFields.AssignedId, new SearchFieldMapping("Attributes.AssignedId", "Assigned Id", SearchOperators.StringOperators) },
                { WorkOrderFields.AttachmentId, new SearchFieldMapping("Attributes.AttachmentId", "Attachment Id", SearchOperators.StringOperators) },
                { WorkOrderFields.CostTaxTotal, new SearchFieldMapping("Attributes.CostTaxTotal", "Cost Tax Total", SearchOperators.StringOperators) },
                { WorkOrderFields.CostTotal, new SearchFieldMapping("Attributes.CostTotal", "Cost Total", SearchOperators.StringOperators) },
                { WorkOrderFields.CreatedAt, new SearchFieldMapping("Attributes.CreatedAt", "Created At", SearchOperators.StringOperators) },
                { WorkOrderFields.CreatedBy, new SearchFieldMapping("Attributes.CreatedBy", "Created By", SearchOperators.StringOperators) },
                { WorkOrderFields.Description, Description },
                { WorkOrderFields.End, End },
                { WorkOrderFields.EndTime, new SearchFieldMapping("Attributes.EndTime", "End Time", SearchOperators.StringOperators) },
                { WorkOrderFields.Id, new SearchFieldMapping("Id", "Id", SearchOperators.StringOperators) },
                { WorkOrderFields.IncludesTax, new SearchFieldMapping("Attributes.IncludesTax", "Includes Tax", SearchOperators.StringOperators) },
                { WorkOrderFields.JobId, new SearchFieldMapping("Attributes.JobId", "Job Id", SearchOperators.StringOperators) },
                { WorkOrderFields.Label, Label },
                { WorkOrderFields.LabourCostTotal, new SearchFieldMapping("Attributes.LabourCostTotal", "Labour Cost Total", SearchOperators.StringOperators) },
                { WorkOrderFields.LabourSellTotal, new SearchFieldMapping("Attributes.LabourSellTotal", "Labour Sell Total", SearchOperators.StringOperators) },
                { WorkOrderFields.MaterialCostTotal, new SearchFieldMapping("Attributes.MaterialCostTotal", "Material Cost Total", SearchOperators.StringOperators) },
                { WorkOrderFields.MaterialSellTotal, new SearchFieldMapping("Attributes.MaterialSellTotal", "Material Sell Total", SearchOperators.StringOperators) },
                { WorkOrderFields.RemainingValue, RemainingValue },
                { WorkOrderFields.SellTaxTotal, new SearchFieldMapping("Attributes.SellTaxTotal", "Sell Tax Total", SearchOperators.StringOperators) },
                { WorkOrderFields.SellTotal, new SearchFieldMapping("Attributes.SellTotal", "Sell Total", SearchOperators.StringOperators) },
                { WorkOrderFields.Start, Start },
                { WorkOrderFields.StartTime, new SearchFieldMapping("Attributes.StartTime", "Start Time", SearchOperators.StringOperators) },
                { WorkOrderFields.Tax, new SearchFieldMapping("Attributes.Tax", "Tax", SearchOperators.StringOperators) },
                { WorkOrderFields.UpdatedAt, new SearchFieldMapping("Attributes.UpdatedAt", "Updated At", SearchOperators.StringOperators) },
                { WorkOrderFields.UpdatedBy, new SearchFieldMapping("Attributes.UpdatedBy", "Updated By", SearchOperators.StringOperators) },
                { WorkOrderFields.Version, new SearchFieldMapping("Attributes.Version", "Version", SearchOperators.StringOperators) },
                { WorkOrderFields.WorkOrderStatus, WorkOrderStatus },
                { WorkOrderFields.WorkOrderType, WorkOrderType }
            };
        }
    }

    /// <summary>
    /// Performs the reverse of Fields by matching the exact id string, with no case folding. For
    /// example, "Attributes.Label" returns WorkOrderFields.Label, while "attributes.label" or
    /// "Label" throws. Any id not in the list, including null, reaches the default arm.
    /// </summary>
    public WorkOrderFields EnumFromId(string fieldId)
    {
        // The arms must mirror the ids used in Fields. If an enum value is added to Fields without
        // a matching arm, its id is offered for search but rejected here with a plain Exception
        // naming the id.
        return fieldId switch
        {
            "Attributes.AllocationId" => WorkOrderFields.AllocationId,
            "Attributes.AssignedId" => WorkOrderFields.AssignedId,
            "Attributes.AttachmentId" => WorkOrderFields.AttachmentId,
            "Attributes.CostTaxTotal" => WorkOrderFields.CostTaxTotal,
            "Attributes.CostTotal" => WorkOrderFields.CostTotal,
            "Attributes.CreatedAt" => WorkOrderFields.CreatedAt,
            "Attributes.CreatedBy" => WorkOrderFields.CreatedBy,
            "Attributes.Description" => WorkOrderFields.Description,
            "Attributes.End" => WorkOrderFields.End,
            "Attributes.EndTime" => WorkOrderFields.EndTime,
            "Id" => WorkOrderFields.Id,
            "Attributes.IncludesTax" => WorkOrderFields.IncludesTax,
            "Attributes.JobId" => WorkOrderFields.JobId,
            "Attributes.Label" => WorkOrderFields.Label,
            "Attributes.LabourCostTotal" => WorkOrderFields.LabourCostTotal,
            "Attributes.LabourSellTotal" => WorkOrderFields.LabourSellTotal,
            "Attributes.MaterialCostTotal" => WorkOrderFields.MaterialCostTotal,
            "Attributes.MaterialSellTotal" => WorkOrderFields.MaterialSellTotal,
            "Attributes.RemainingValue" => WorkOrderFields.RemainingValue,
            "Attributes.SellTaxTotal" => WorkOrderFields.SellTaxTotal,
            "Attributes.SellTotal" => WorkOrderFields.SellTotal,
            "Attributes.Start" => WorkOrderFields.Start,
            "Attributes.StartTime" => WorkOrderFields.StartTime,
            "Attributes.Tax" => WorkOrderFields.Tax,
            "Attributes.UpdatedAt" => WorkOrderFields.UpdatedAt,
            "Attributes.UpdatedBy" => WorkOrderFields.UpdatedBy,
            "Attributes.Version" => WorkOrderFields.Version,
            "Attributes.WorkOrderStatus" => WorkOrderFields.WorkOrderStatus,
            "Attributes.WorkOrderType" => WorkOrderFields.WorkOrderType,
            _ => throw new Exception($"Unsupported Work Order field '{fieldId}'")
        };
    }
}
