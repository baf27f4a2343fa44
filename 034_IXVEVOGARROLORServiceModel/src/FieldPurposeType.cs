/*
 * Purposes start at 1, and UseItem through MaintainItem share their numbers with GenericPurposes.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum FieldPurposeType
    {
        UseItem = 1,
        SearchByItem = 2,
        MaintainItem = 3,
        ScheduleTriggerDate = 4,
        TagsMetadata = 5,
        AlertMetaSubscriber = 6
    }
}
