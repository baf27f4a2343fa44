/*
 * Email update actions numbered 0 to 3, with NotApplicable last rather than at 0.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum EmailUpdateStyles
    {
        NoAction = 0,
        Delete = 1,
        UpdateMail = 2,
        NotApplicable = 3
    }
}
