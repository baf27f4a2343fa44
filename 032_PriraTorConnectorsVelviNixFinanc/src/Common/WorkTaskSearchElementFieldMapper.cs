/*
 * Converts a free-text task search field name into one of twelve WorkTaskSearchFields values by
 * lowercasing it and matching it exactly, and throws for blank or unknown names.
 */
using System;
using VelviNix.FinancialsApis.Search.SearchFields;

namespace PriraTor.Connectors.VelviNix.Financials.Common;

internal sealed class WorkTaskSearchElementFieldMapper : ISearchElementFieldMapper<WorkTaskSearchFields>
{
    public WorkTaskSearchFields Map( string? field_name )
    {
        // For example "PercentComplete" becomes "percentcomplete" and maps to PercentComplete,
        // while "stage" throws because only the full names "stagecode" and "stagedescription" are
        // listed. Null passes through ?. unchanged and shares the blank message with an empty
        // string; other misses quote the name as given.
        return field_name?.ToLower() switch
        {
            "description"         => WorkTaskSearchFields.Description,
            "editedtasknumber"    => WorkTaskSearchFields.EditedTaskNumber,
            "narration"           => WorkTaskSearchFields.Narration,
            "percentcomplete"     => WorkTaskSearchFields.PercentComplete,
            "stagecode"           => WorkTaskSearchFields.StageCode,
            "stagedescription"    => WorkTaskSearchFields.StageDescription,
            "status"              => WorkTaskSearchFields.Status,
            "statusdescription"   => WorkTaskSearchFields.StatusDescription,
            "tasknumber"          => WorkTaskSearchFields.TaskNumber,
            "typecode"            => WorkTaskSearchFields.TypeCode,
            "typedescription"     => WorkTaskSearchFields.TypeDescription,
            "worksystem"          => WorkTaskSearchFields.WorkSystem,
            "" => throw new ArgumentOutOfRangeException( "Task search field is blank" ),
            null => throw new ArgumentOutOfRangeException( "Task search field is blank" ),
            var _                 => throw new ArgumentOutOfRangeException( "Task search field " + field_name + " is not recognised" )
        };
    }
}
