/*
 * Turns a WorkOrderFields value into the field name the API expects in a work order search. A
 * switch assigns one fixed camelCase string to each supported value and returns it; all are flat
 * keys with no dotted paths. Unlisted values throw, so the caller gets either a name or an
 * exception, never null.
 */
using System;
using PriraTor.Connectors.PrimeEcosystem.Api.Models.Fields;

namespace PriraTor.Connectors.PrimeEcosystem.Api.Models.SearchFieldsMappers
{
    /// <summary>
    /// Stateless ISearchApiFieldsMapper for WorkOrderFields; with no fields, calls need no setup or
    /// ordering.
    /// </summary>
    public class WorkOrderSearchApiFieldsMapper: ISearchApiFieldsMapper<WorkOrderFields>
    {
        /// <summary>
        /// Maps the custom field name into the Api request field name.
        /// </summary>
        public string Map(WorkOrderFields field)
        {
            // Assigned in every case branch; the default throws, so it is set whenever the return
            // runs.
            string apiField;

            switch (field)
            {
                // The cases run in alphabetical order of member name, from AllocationId to
                // WorkOrderType.
                case WorkOrderFields.AllocationId:
                    apiField = "allocationId";
                    break;
                    
                case WorkOrderFields.AssignedId:
                    apiField = "assignedId";
                    break;

                case WorkOrderFields.AttachmentId:
                    apiField = "attachmentId";
                    break;

                // Cost and sell figures each have their own total and tax-total keys, and labour
                // and material totals are split the same way.
                case WorkOrderFields.CostTaxTotal:
                    apiField = "costTaxTotal";
                    break;

                case WorkOrderFields.CostTotal:
                    apiField = "costTotal";
                    break;

                case WorkOrderFields.CreatedAt:
                    apiField = "createdAt";
                    break;

                case WorkOrderFields.CreatedBy:
                    apiField = "createdBy";
                    break;

                case WorkOrderFields.Description:
                    apiField = "description";
                    break;

                // Start, StartTime, End and EndTime are four distinct keys; for example,
                // Map(WorkOrderFields.EndTime) returns "endTime", not "end".
                case WorkOrderFields.End:
                    apiField = "end";
                    break;

                case WorkOrderFields.EndTime:
                    apiField = "endTime";
                    break;

                case WorkOrderFields.Id:
                    apiField = "id";
                    break;

                // This key is "includesTax" with an s, while the invoice item's wire key is
                // "includeTax"; the two strings are not interchangeable.
                case WorkOrderFields.IncludesTax:
                    apiField = "includesTax";
                    break;

                case WorkOrderFields.JobId:
                    apiField = "jobId";
                    break;

                case WorkOrderFields.Label:
                    apiField = "label";
                    break;

                case WorkOrderFields.LabourCostTotal:
                    apiField = "labourCostTotal";
                    break;

                case WorkOrderFields.LabourSellTotal:
                    apiField = "labourSellTotal";
                    break;

                case WorkOrderFields.MaterialCostTotal:
                    apiField = "materialCostTotal";
                    break;

                case WorkOrderFields.MaterialSellTotal:
                    apiField = "materialSellTotal";
                    break;

                case WorkOrderFields.RemainingValue:
                    apiField = "remainingValue";
                    break;

                case WorkOrderFields.SellTaxTotal:
                    apiField = "sellTaxTotal";
                    break;

                case WorkOrderFields.SellTotal:
                    apiField = "sellTotal";
                    break;

                case WorkOrderFields.Start:
                    apiField = "start";
                    break;

                case WorkOrderFields.StartTime:
                    apiField = "startTime";
                    break;

                case WorkOrderFields.Tax:
                    apiField = "tax";
                    break;

                case WorkOrderFields.UpdatedAt:
                    apiField = "updatedAt";
                    break;

                case WorkOrderFields.UpdatedBy:
                    apiField = "updatedBy";
                    break;

                case WorkOrderFields.Version:
                    apiField = "version";
                    break;

                case WorkOrderFields.WorkOrderStatus:
                    apiField = "workOrderStatus";
                    break;

                case WorkOrderFields.WorkOrderType:
                    apiField = "workOrderType";
                    break;

                // Reached by any WorkOrderFields value with no case, such as an integer cast to
                // the enum; the thrown System.Exception names the value in its message.
                default:
                    throw new Exception($"Unsupported Work Order field '{field}'");
            }

            return apiField;
        }
    }
}
