using PriraTor.iManageWork.RestApi.Models;

namespace PriraTor.Connectors.iManageWork.Common;

/// <summary>
/// Map security user settings to a security trustee.
/// </summary>
internal static class SecurityTrusteeMapper
{
    /// <summary>
    /// Only Id and AccessLevel are copied into the trustee.
    /// </summary>
    public static SecurityTrustee Map(SecurityUserSetting input)
    {
        return new SecurityTrustee
                   {
                       Id = input.Id,
                       AccessLevel = input.AccessLevel,
                   };
    }
}
