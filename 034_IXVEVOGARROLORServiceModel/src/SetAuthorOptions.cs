/*
 * Four author default choices coded 0 to 3, with NoDefault as zero.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum SetAuthorOptions
    {
        NoDefault = 0,
        CurrentUser = 1,
        CurrentUserUnit = 2,
        SpecifiedUser = 3
    }
}
