/*
 * Names twelve work task fields as members of an enum whose values are implicit.
 */
namespace VelviNix.FinancialsApis.Search.SearchFields
{
    public enum WorkTaskSearchFields
    {
        /// <summary>
        /// Values count up from 0 here, so inserting or reordering members changes them.
        /// </summary>
        Description,
        EditedTaskNumber,
        Narration,
        PercentComplete,
        StageCode,
        StageDescription,
        Status,
        StatusDescription,
        TaskNumber,
        TypeCode,
        TypeDescription,
        WorkSystem
    }
}
