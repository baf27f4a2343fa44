using PriraTor.WebApps.Connectors.Sdk.Authorisation.OAuth2;

namespace PriraTor.WebApps.Connectors.Sdk.Authorisation;

/// <summary>
/// What a connector asks for when a user signs in interactively; filled by
/// IConnector.InteractiveAuthorisationParameters.
/// </summary>
public class InteractiveAuthorisationParameters
{
    public InteractiveAuthorisationTypes Type { get; set; }

    public OAuth2AuthorisationParameters OAuth2 { get; set; }
}

public enum InteractiveAuthorisationTypes
{
    None,
    OAuth2,
    ResourceOwnerPassword,
    Delegated,

    OAuth = OAuth2, OAuth2CodeFlow = OAuth2, Open = None,
}

/// <summary>
/// The user's sign-in, handed to every call.
/// </summary>
public class ClientAuthorisation
{
    public InteractiveAuthorisationTypes Type { get; set; }

    public OAuth2ClientAuthorisation OAuth { get; set; }
}
