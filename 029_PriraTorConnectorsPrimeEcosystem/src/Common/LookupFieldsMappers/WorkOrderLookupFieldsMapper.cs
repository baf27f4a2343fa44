/*
 * Maps WorkOrderFields members to and from the camel-case names used in requests, and turns a sort
 * string such as "sellTotal|DESC" into a SortOrder. MapToEnum and MapToString list the same names,
 * each paired with the same member, so converting in one direction and then back returns the
 * input. MapToSortOrder parses the text and hands its field part to MapToEnum, which makes the
 * sortable names the same set. No state is shared between calls, and every failure is a plain
 * Exception.
 */
using System;
using System.Linq;
using PriraTor.Connectors.PrimeEcosystem.Api.Models.Fields;
using PriraTor.Connectors.PrimeEcosystem.Api.Models.Requests;

namespace PriraTor.Connectors.PrimeEcosystem.Common.LookupFieldsMappers;

public class WorkOrderLookupFieldsMapper : ILookupFieldsMapper<WorkOrderFields>
{
    /// <summary>
    /// Names must match the camel-case names below exactly, including case, so "Label" or " label"
    /// throws.
    /// </summary>
    public WorkOrderFields MapToEnum(string field)
    {
        // "start" and "startTime" are separate members, as are "end" and "endTime", so each name
        // must be spelled in full. A name outside these arms, null included, reaches the discard
        // arm and throws.
        return field switch
        {           
            "allocationId" => WorkOrderFields.AllocationId,           
            "assignedId" => WorkOrderFields.AssignedId,                       
            "attachmentId" => WorkOrderFields.AttachmentId,                    
            "costTaxTotal" => WorkOrderFields.CostTaxTotal,                      
            "costTotal" => WorkOrderFields.CostTotal,                         
            "createdAt" => WorkOrderFields.CreatedAt,                        
            "createdBy" => WorkOrderFields.CreatedBy,                         
            "description" => WorkOrderFields.Description,                      
            "end" => WorkOrderFields.End,                             
            "endTime" => WorkOrderFields.EndTime,                         
            "id" => WorkOrderFields.Id,                              
            "includesTax" => WorkOrderFields.IncludesTax,                       
            "jobId" => WorkOrderFields.JobId,                             
            "label" => WorkOrderFields.Label,                             
            "labourCostTotal" => WorkOrderFields.LabourCostTotal,                 
            "labourSellTotal" => WorkOrderFields.LabourSellTotal,                 
            "materialCostTotal" => WorkOrderFields.MaterialCostTotal,                
            "materialSellTotal" => WorkOrderFields.MaterialSellTotal,                
            "remainingValue" => WorkOrderFields.RemainingValue,                  
            "sellTaxTotal" => WorkOrderFields.SellTaxTotal,                     
            "sellTotal" => WorkOrderFields.SellTotal,                        
            "start" => WorkOrderFields.Start,                           
            "startTime" => WorkOrderFields.StartTime,                       
            "tax" => WorkOrderFields.Tax,                             
            "updatedAt" => WorkOrderFields.UpdatedAt,                        
            "updatedBy" => WorkOrderFields.UpdatedBy,                        
            "version" => WorkOrderFields.Version,                           
            "workOrderStatus" => WorkOrderFields.WorkOrderStatus,                 
            "workOrderType" => WorkOrderFields.WorkOrderType,
            _ => throw new Exception($"Unsupported Work Order field '{field}'")
        };
    }

    /// <summary>
    /// Gives the request name for a member. Changing a name here without the same change in
    /// MapToEnum breaks the round trip between the two methods.
    /// </summary>
    public string MapToString(WorkOrderFields field)
    {
        // Members without an arm throw here, such as an integer cast to WorkOrderFields that names
        // no member.
        return field switch
        {           
            WorkOrderFields.AllocationId => "allocationId",           
            WorkOrderFields.AssignedId => "assignedId",                       
            WorkOrderFields.AttachmentId => "attachmentId",                    
            WorkOrderFields.CostTaxTotal => "costTaxTotal",                      
            WorkOrderFields.CostTotal => "costTotal",                         
            WorkOrderFields.CreatedAt => "createdAt",                        
            WorkOrderFields.CreatedBy => "createdBy",                         
            WorkOrderFields.Description => "description",                      
            WorkOrderFields.End => "end",                             
            WorkOrderFields.EndTime => "endTime",                         
            WorkOrderFields.Id => "id",                              
            WorkOrderFields.IncludesTax => "includesTax",                       
            WorkOrderFields.JobId => "jobId",                             
            WorkOrderFields.Label => "label",                             
            WorkOrderFields.LabourCostTotal => "labourCostTotal",                 
            WorkOrderFields.LabourSellTotal => "labourSellTotal",                 
            WorkOrderFields.MaterialCostTotal => "materialCostTotal",                
            WorkOrderFields.MaterialSellTotal => "materialSellTotal",                
            WorkOrderFields.RemainingValue => "remainingValue",                  
            WorkOrderFields.SellTaxTotal => "sellTaxTotal",                     
            WorkOrderFields.SellTotal => "sellTotal",                        
            WorkOrderFields.Start => "start",                           
            WorkOrderFields.StartTime => "startTime",                       
            WorkOrderFields.Tax => "tax",                             
            WorkOrderFields.UpdatedAt => "updatedAt",                        
            WorkOrderFields.UpdatedBy => "updatedBy",                        
            WorkOrderFields.Version => "version",                           
            WorkOrderFields.WorkOrderStatus => "workOrderStatus",                 
            WorkOrderFields.WorkOrderType => "workOrderType",
            _ => throw new Exception($"Unsupported Work Order field '{field}'")
        };
    }

    /// <summary>
    /// Examples traced through the code: "sellTotal|DESC" gives SellTotal descending, "label" gives
    /// Label ascending, and "label|down" throws on the direction.
    /// </summary>
    public SortOrder<WorkOrderFields>? MapToSortOrder(string? sortExpression)
    {
        SortOrder<WorkOrderFields>? result = null;
        // Null and "" skip parsing, so the caller gets null rather than an exception.
        if (!string.IsNullOrEmpty(sortExpression))
        {
            // Empty pieces are dropped before each piece is trimmed, so "label | DESC" and
            // "label||DESC" both give ["label", "DESC"].
            var parameters = sortExpression.Split('|', StringSplitOptions.RemoveEmptyEntries)
                .Select(x => x.Trim())
                .ToArray();
            // Ascending is the default when only a field name is given.
            var sortDirection = SortDirection.Ascending;
            // A direction is read only when there are exactly two parts, and it must be uppercase
            // "ASC" or "DESC". Three or more parts skip this check, so "label|DESC|x" sorts
            // ascending by label and the rest is ignored.
            if (parameters.Length == 2)
                sortDirection = parameters.LastOrDefault() switch
                {
                    "ASC" => SortDirection.Ascending,
                    "DESC" => SortDirection.Descending,
                    _ => throw new Exception("Unknown sort direction")
                };
            // The field is always the first part. When the input is only pipes, such as "||", no
            // parts survive the split, FirstOrDefault yields null, and MapToEnum throws.
            result = new SortOrder<WorkOrderFields>
            {
                SortField = MapToEnum(parameters.FirstOrDefault()),
                SortDirection = sortDirection
            };
        }
        // A non-null result always has a mapped field. Null comes back only when the input was
        // null or empty.
        return result;
    }
}
