/*
 * Reads one attribute of a WorkOrder response model, chosen either by a WorkOrderFields enum
 * member or by a field name string. GetFieldValue maps the string through
 * WorkOrderLookupFieldsMapper and passes the result to GetPropertyValue. Unlike the contact and
 * job extractors, no arm has a fallback value: each one returns its attribute as it is.
 */
using PriraTor.Connectors.PrimeEcosystem.Api.Models.Fields;
using PriraTor.Connectors.PrimeEcosystem.Api.Models.Responses;

namespace PriraTor.Connectors.PrimeEcosystem.Common.FieldExtractors
{
    public class WorkOrderFieldExtractor : IFieldExtractor<WorkOrder>
    {
        /// <summary>
        /// Apart from Id, which comes from the work order itself, every arm reads from Attributes.
        /// </summary>
        public object GetPropertyValue(WorkOrder workOrder, WorkOrderFields field)
        {
            // Start and End, and StartTime and EndTime, are separate attributes, each with its own
            // enum member. An unlisted enum value throws an Exception whose message names the
            // field.
            return field switch
            {
                WorkOrderFields.AllocationId => workOrder.Attributes.AllocationId,
                WorkOrderFields.AssignedId => workOrder.Attributes.AssignedId,
                WorkOrderFields.AttachmentId => workOrder.Attributes.AttachmentId,
                WorkOrderFields.CostTaxTotal => workOrder.Attributes.CostTaxTotal,
                WorkOrderFields.CostTotal => workOrder.Attributes.CostTotal,
                WorkOrderFields.CreatedAt => workOrder.Attributes.CreatedAt,
                WorkOrderFields.CreatedBy => workOrder.Attributes.CreatedBy,
                WorkOrderFields.Description => workOrder.Attributes.Description,
                WorkOrderFields.End => workOrder.Attributes.End,
                WorkOrderFields.EndTime => workOrder.Attributes.EndTime,
                WorkOrderFields.Id => workOrder.Id,
                WorkOrderFields.IncludesTax => workOrder.Attributes.IncludesTax,
                WorkOrderFields.JobId => workOrder.Attributes.JobId,
                WorkOrderFields.Label => workOrder.Attributes.Label,
                WorkOrderFields.LabourCostTotal => workOrder.Attributes.LabourCostTotal,
                WorkOrderFields.LabourSellTotal => workOrder.Attributes.LabourSellTotal,
                WorkOrderFields.MaterialCostTotal => workOrder.Attributes.MaterialCostTotal,
                WorkOrderFields.MaterialSellTotal => workOrder.Attributes.MaterialSellTotal,
                WorkOrderFields.RemainingValue => workOrder.Attributes.RemainingValue,
                WorkOrderFields.SellTaxTotal => workOrder.Attributes.SellTaxTotal,
                WorkOrderFields.SellTotal => workOrder.Attributes.SellTotal,
                WorkOrderFields.Start => workOrder.Attributes.Start,
                WorkOrderFields.StartTime => workOrder.Attributes.StartTime,
                WorkOrderFields.Tax => workOrder.Attributes.Tax,
                WorkOrderFields.UpdatedAt => workOrder.Attributes.UpdatedAt,
                WorkOrderFields.UpdatedBy => workOrder.Attributes.UpdatedBy,
                WorkOrderFields.Version => workOrder.Attributes.Version,
                WorkOrderFields.WorkOrderStatus => workOrder.Attributes.WorkOrderStatus,
                WorkOrderFields.WorkOrderType => workOrder.Attributes.WorkOrderType,
                _ => throw new Exception($"Unsupported Work Order field '{field}'")
            };
        }

        /// <summary>
        /// Requires a name that WorkOrderLookupFieldsMapper can resolve. The chosen property is
        /// read only after the mapping succeeds.
        /// </summary>
        public object? GetFieldValue(WorkOrder model, string field)
        {
            // A new mapper is built for each lookup, so nothing is cached between calls.
            var fieldMapper = new Common.LookupFieldsMappers.WorkOrderLookupFieldsMapper();
            var mappedField = fieldMapper.MapToEnum(field);

            // Example: a name that maps to WorkOrderFields.SellTotal returns
            // workOrder.Attributes.SellTotal, boxed as object.
            return GetPropertyValue(model, mappedField);
        }
    }
}
