/*
 * Gender values 0 to 9: Unknown, Male, Female, six custom slots, and Unspecified last.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum Gender
    {
        Unknown = 0,
        Male     = 1,
        Female    = 2,
        Custom1 = 3,
        Custom2 = 4,
        Custom3 = 5,
        Custom4 = 6,
        Custom5 = 7,
        Custom6 = 8,
        Unspecified = 9,
    }
}
