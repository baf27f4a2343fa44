/*
 * Two-way origin flag: ThisList is the zero default and Other is 1.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum SpListItemOriginator
    {
        ThisList = 0,
        Other = 1
    }
}
