/*
 * Get-only read model for a work task, the element type of SearchTaskListAsync, which is searched
 * with WorkTaskSearchFields. PercentComplete is a decimal with no range set by the interface.
 */
using System;


namespace VelviNix.FinancialsApis;

public interface IWorkTaskDetails : IReadModel
{
    string WorkSystem { get; }
    
    string TaskNumber { get; }
    
    string EditedTaskNumber { get; }
    
    string Description { get; }
    
    string Narration { get; }
    
    string Status { get; }
    
    string StatusDescription { get; }
    
    string StageCode { get; }
    
    string StageDescription { get; }
    
    string TypeCode { get; }
    
    string TypeDescription { get; }
    
    decimal PercentComplete { get; }
}
