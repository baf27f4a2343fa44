/*
 * Translates the authentication library's OAuth2 grant type into the SDK's enum, case by case for
 * the five named values. Any other value throws NotSupportedException instead of falling back to a
 * default.
 */
using PriraTor.WebApps.Connectors.Authentication.OAuth2;
using SdkOAuth2GrantTypes = PriraTor.WebApps.Connectors.Sdk.Authorisation.OAuth2.OAuth2GrantTypes;

namespace PriraTor.Connectors.AlraVia.ContentManager.Authentication;

internal static class OAuth2GrantTypesMapper
{
    public static SdkOAuth2GrantTypes Map(OAuth2GrantTypes input)
    {
        return input switch
        {
            OAuth2GrantTypes.AuthorizationCode => SdkOAuth2GrantTypes.AuthorizationCode,
            OAuth2GrantTypes.ClientCredentials => SdkOAuth2GrantTypes.ClientCredentials,
            OAuth2GrantTypes.Password => SdkOAuth2GrantTypes.Password,
            OAuth2GrantTypes.RefreshToken => SdkOAuth2GrantTypes.RefreshToken,
            OAuth2GrantTypes.Implicit => SdkOAuth2GrantTypes.Implicit,
            _ => throw new NotSupportedException($"OAuth2 grant type {input} is not supported")
        };
    }
}
