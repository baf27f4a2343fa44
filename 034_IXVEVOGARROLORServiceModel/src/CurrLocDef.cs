/*
 * Three choices: LoginUser is 0 and the default, LoginUserPosn is 1, LoginUserOrg is 2.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum CurrLocDef
    {
        LoginUser,
        LoginUserPosn,
        LoginUserOrg
    }
}
