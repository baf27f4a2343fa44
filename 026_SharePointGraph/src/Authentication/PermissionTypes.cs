namespace SharePointGraph.Authentication;

/// <summary>
/// Whom the token acts for: a signed-in user (Delegated) or the application itself.
/// </summary>
internal enum PermissionTypes
{
    Delegated,
    Application
}
