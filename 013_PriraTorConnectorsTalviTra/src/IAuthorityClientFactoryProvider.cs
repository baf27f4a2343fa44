using FluentResults;
using PriraTor.TalviTra.WebApi;
using PriraTor.WebApps.Connectors.Sdk;

namespace PriraTor.Connectors.TalviTra;

/// <summary>
/// Makes the API client factory for a call's connection settings, or the reason it can't.
/// </summary>
public interface IAuthorityClientFactoryProvider
{
    Result<AuthorityClientFactory> Create(IContext context, ISettings connectionSettings);
}
