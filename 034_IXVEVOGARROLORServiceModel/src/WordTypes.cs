/*
 * Word source kinds 0 to 13, with TitleWord as zero. The value 2 names no member, so casting it
 * yields an unnamed value.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum WordTypes
    {
        ActivityWord = 10,
        ArchiveEventWord = 8,
        ClassificationWord = 3,
        CommAddressWord = 7,
        LocAddressWord = 6,
        LocationWord = 13,
        NoteWord = 1,
        OtherNoteWord = 12,
        ScheduleWord = 4,
        TextField = 11,
        ThesaurusWord = 5,
        TitleWord = 0,
        WorkflowWord = 9
    }
}
