/*
 * Lists the work order fields as enum values, for use as a SortOrder<TField> field or as mapper
 * input. The numbers follow the declared order.
 */
namespace PriraTor.Connectors.PrimeEcosystem.Api.Models.Fields;

public enum WorkOrderFields
{
    AllocationId,
    AssignedId,
    AttachmentId,
    CostTaxTotal,
    CostTotal,
    CreatedAt,
    CreatedBy,
    Description,
    End,
    EndTime,
    Id,
    IncludesTax,
    JobId,
    Label,
    LabourCostTotal,
    LabourSellTotal,
    MaterialCostTotal,
    MaterialSellTotal,
    RemainingValue,
    SellTaxTotal,
    SellTotal,
    Start,
    StartTime,
    Tax,
    UpdatedAt,
    UpdatedBy,
    Version,
    WorkOrderStatus,
    WorkOrderType
}
