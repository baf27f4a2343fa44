using System;
using System.Linq;
using PriraTor.Connectors.PrimeEcosystem.Api.Models.Fields;
using PriraTor.Connectors.PrimeEcosystem.Api.Models.Requests;

namespace PriraTor.Connectors.PrimeEcosystem.Common.LookupFieldsMappers;

/// <summary>
/// Work order counterpart of the job mapper. It maps between the lookup field names and the
/// WorkOrderFields enum and parses sort expressions in the same "field | DIR" form.
/// </summary>
public class WorkOrderLookupFieldsMapper : ILookupFieldsMapper<WorkOrderFields>
{
    /// <summary>
    /// Names must match the enum members exactly, including case. Members such as end, start and
    /// tax rely on nameof, so renaming an enum member also changes the string accepted here.
    /// </summary>
    public WorkOrderFields MapToEnum(string field)
    {
        // Anything not listed, including null, throws a plain Exception naming the field. A
        // WorkOrderFields member that is left off this list can never be used in a lookup or a
        // sort.
        return field switch
        {           
            nameof(WorkOrderFields.allocationId) => WorkOrderFields.allocationId,           
            nameof(WorkOrderFields.assignedId) => WorkOrderFields.assignedId,                       
            nameof(WorkOrderFields.attachmentId) => WorkOrderFields.attachmentId,                    
            nameof(WorkOrderFields.costTaxTotal) => WorkOrderFields.costTaxTotal,                      
            nameof(WorkOrderFields.costTotal) => WorkOrderFields.costTotal,                         
            nameof(WorkOrderFields.createdAt) => WorkOrderFields.createdAt,                        
            nameof(WorkOrderFields.createdBy) => WorkOrderFields.createdBy,                         
            nameof(WorkOrderFields.description) => WorkOrderFields.description,                      
            nameof(WorkOrderFields.end) => WorkOrderFields.end,                             
            nameof(WorkOrderFields.endTime) => WorkOrderFields.endTime,                         
            nameof(WorkOrderFields.id) => WorkOrderFields.id,                              
            nameof(WorkOrderFields.includesTax) => WorkOrderFields.includesTax,                       
            nameof(WorkOrderFields.jobId) => WorkOrderFields.jobId,                             
            nameof(WorkOrderFields.label) => WorkOrderFields.label,                             
            nameof(WorkOrderFields.labourCostTotal) => WorkOrderFields.labourCostTotal,                 
            nameof(WorkOrderFields.labourSellTotal) => WorkOrderFields.labourSellTotal,                 
            nameof(WorkOrderFields.materialCostTotal) => WorkOrderFields.materialCostTotal,                
            nameof(WorkOrderFields.materialSellTotal) => WorkOrderFields.materialSellTotal,                
            nameof(WorkOrderFields.remainingValue) => WorkOrderFields.remainingValue,                  
            nameof(WorkOrderFields.sellTaxTotal) => WorkOrderFields.sellTaxTotal,                     
            nameof(WorkOrderFields.sellTotal) => WorkOrderFields.sellTotal,                        
            nameof(WorkOrderFields.start) => WorkOrderFields.start,                           
            nameof(WorkOrderFields.startTime) => WorkOrderFields.startTime,                       
            nameof(WorkOrderFields.tax) => WorkOrderFields.tax,                             
            nameof(WorkOrderFields.updatedAt) => WorkOrderFields.updatedAt,                        
            nameof(WorkOrderFields.updatedBy) => WorkOrderFields.updatedBy,                        
            nameof(WorkOrderFields.version) => WorkOrderFields.version,                           
            nameof(WorkOrderFields.workOrderStatus) => WorkOrderFields.workOrderStatus,                 
            nameof(WorkOrderFields.workOrderType) => WorkOrderFields.workOrderType,
            _ => throw new Exception($"Unsupported Work Order field '{field}'")
        };
    }

    /// <summary>
    /// Inverse of MapToEnum, and it must cover the same members. A member missing from this list
    /// would throw when the field is written back out, even though it was parsed successfully.
    /// </summary>
    public string MapToString(WorkOrderFields field)
    {
        return field switch
        {           
            WorkOrderFields.allocationId => nameof(WorkOrderFields.allocationId),           
            WorkOrderFields.assignedId => nameof(WorkOrderFields.assignedId),                       
            WorkOrderFields.attachmentId => nameof(WorkOrderFields.attachmentId),                    
            WorkOrderFields.costTaxTotal => nameof(WorkOrderFields.costTaxTotal),                      
            WorkOrderFields.costTotal => nameof(WorkOrderFields.costTotal),                         
            WorkOrderFields.createdAt => nameof(WorkOrderFields.createdAt),                        
            WorkOrderFields.createdBy => nameof(WorkOrderFields.createdBy),                         
            WorkOrderFields.description => nameof(WorkOrderFields.description),                      
            WorkOrderFields.end => nameof(WorkOrderFields.end),                             
            WorkOrderFields.endTime => nameof(WorkOrderFields.endTime),                         
            WorkOrderFields.id => nameof(WorkOrderFields.id),                              
            WorkOrderFields.includesTax => nameof(WorkOrderFields.includesTax),                       
            WorkOrderFields.jobId => nameof(WorkOrderFields.jobId),                             
            WorkOrderFields.label => nameof(WorkOrderFields.label),                             
            WorkOrderFields.labourCostTotal => nameof(WorkOrderFields.labourCostTotal),                 
            WorkOrderFields.labourSellTotal => nameof(WorkOrderFields.labourSellTotal),                 
            WorkOrderFields.materialCostTotal => nameof(WorkOrderFields.materialCostTotal),                
            WorkOrderFields.materialSellTotal => nameof(WorkOrderFields.materialSellTotal),                
            WorkOrderFields.remainingValue => nameof(WorkOrderFields.remainingValue),                  
            WorkOrderFields.sellTaxTotal => nameof(WorkOrderFields.sellTaxTotal),                     
            WorkOrderFields.sellTotal => nameof(WorkOrderFields.sellTotal),                        
            WorkOrderFields.start => nameof(WorkOrderFields.start),                           
            WorkOrderFields.startTime => nameof(WorkOrderFields.startTime),                       
            WorkOrderFields.tax => nameof(WorkOrderFields.tax),                             
            WorkOrderFields.updatedAt => nameof(WorkOrderFields.updatedAt),                        
            WorkOrderFields.updatedBy => nameof(WorkOrderFields.updatedBy),                        
            WorkOrderFields.version => nameof(WorkOrderFields.version),                           
            WorkOrderFields.workOrderStatus => nameof(WorkOrderFields.workOrderStatus),                 
            WorkOrderFields.workOrderType => nameof(WorkOrderFields.workOrderType),
            _ => throw new Exception($"Unsupported Work Order field '{field}'")
        };
    }

    /// <summary>
    /// Null or empty input gives null, meaning no sort. Otherwise the result is the first segment
    /// as the field and the second segment, if present, as the direction.
    /// </summary>
    public SortOrder<WorkOrderFields>? MapToSortOrder(string? sortExpression)
    {
        SortOrder<WorkOrderFields>? result = null;
        if (!string.IsNullOrEmpty(sortExpression))
        {
            // RemoveEmptyEntries runs before Trim, so whitespace-only segments survive. For
            // example, "jobId |  " splits into "jobId" and "", and the empty direction then
            // throws.
            var parameters = sortExpression.Split('|', StringSplitOptions.RemoveEmptyEntries)
                .Select(x => x.Trim())
                .ToArray();
            // The default is ascending, so "jobId" on its own sorts ascending. A direction written
            // in lowercase, such as "desc", does not match and throws.
            var sortDirection = SortDirection.Ascending;
            // The direction is applied only when there are exactly two parts. An expression like
            // "jobId|DESC|x" has three parts, so it silently sorts ascending.
            if (parameters.Length == 2)
                sortDirection = parameters.LastOrDefault() switch
                {
                    "ASC" => SortDirection.Ascending,
                    "DESC" => SortDirection.Descending,
                    _ => throw new Exception("Unknown sort direction")
                };
            // If the input contained only pipes, parameters is empty and MapToEnum receives null,
            // which throws "Unsupported Work Order field".
            result = new SortOrder<WorkOrderFields>
            {
                SortField = MapToEnum(parameters.FirstOrDefault()),
                SortDirection = sortDirection
            };
        }
        return result;
    }
}
