/*
 * Three editor kinds numbered 0 to 2, with String as the zero default.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum SearchEditor
    {
        String = 0,
        Profile = 1,
        Boolean = 2
    }
}
