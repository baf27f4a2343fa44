/*
 * Resolves the IApiClientFactoryProvider from the context's services and returns its result;
 * exceptions thrown by the provider pass through unchanged.
 */
using PriraTor.WebApps.Connectors.Sdk;
using FluentResults;

namespace GarmeNix;

internal static class ContextExtensions
{
    public static async Task<Result<ApiClientFactory>> CreateClientFactory(this IContext context, ISettings connectionSettings, CancellationToken cancellationToken)
    {
        var factoryProvider = context.GetService<IApiClientFactoryProvider>();
        var result = await factoryProvider.Create(connectionSettings, cancellationToken);
        return result;
    }
}
