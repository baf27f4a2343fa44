/*
 * Names record access rights numbered 1 to 7; no member is 0, so an unset value has no name.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum RecordAccess
    {
        ViewDocument = 1,
        ViewRecord = 2,
        UpdateDocument = 3,
        UpdateMetadata = 4,
        ModifyAccess = 5,
        DestroyRecord = 6,
        AddContents = 7,
    }
}
