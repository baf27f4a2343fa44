/*
 * Three hosting kinds, with NotAService as the zero default.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum ServiceTypes
    {
        NotAService = 0,
        WindowsService = 1,
        WebService = 2
    }
}
