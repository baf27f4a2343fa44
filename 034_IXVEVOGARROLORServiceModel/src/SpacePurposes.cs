/*
 * Space purposes coded 1 to 3. Zero, the default value, names no member.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum SpacePurposes
    {
        RecordHome = 1,
        RecordHomeStrict = 2,
        SearchHome = 3
    }
}
