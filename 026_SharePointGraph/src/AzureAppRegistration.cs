/*
 * Holds the client id and secret that the connector uses for its inbuilt registration, plus the
 * Graph default scope.
 */
#nullable enable

using System.Diagnostics.CodeAnalysis;

namespace SharePointGraph;

[ExcludeFromCodeCoverage]
internal sealed class AzureAppRegistration
{
    public const string ClientId = "<CLIENT_ID>";

    public const string ClientSecret = "<CLIENT_SECRET>";
    
    public const string DefaultScope = "https://graph.microsoft.com/.default";
}
