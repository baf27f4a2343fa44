/*
 * Client-matter interest sides: For is 0 and the default, Against is 1, Neutral is 2.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum ClientMatterInterestTypes
    {
        For,
        Against,
        Neutral
    }
}
