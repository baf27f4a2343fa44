/*
 * Contract for building an ApiClientFactory from connection settings under a cancellation token;
 * the FluentResults Result lets a failure come back as a value.
 */
using System.Threading;
using System.Threading.Tasks;
using PriraTor.WebApps.Connectors.Sdk;
using FluentResults;

namespace GarmeNix;

internal interface IApiClientFactoryProvider
{
    Task<Result<ApiClientFactory>> Create(ISettings connectionSettings, CancellationToken cancellationToken);
}
