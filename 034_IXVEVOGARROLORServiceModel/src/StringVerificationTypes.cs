/*
 * Six verification kinds numbered 0 to 5, with Simple as the zero default.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum StringVerificationTypes
    {
        Simple = 0,
        AddIn = 3,
        Email = 5,
        LookupSet = 1,
        Mask = 2,
        Url = 4
    }
}
