extern alias IOAbstractions17;
using IOAbstractions17::System.IO.Abstractions;
using Microsoft.Extensions.DependencyInjection.Extensions;
using PriraTor.WebApps.Administration.Infrastructure.Services;
using PriraTor.WebApps.Search;

/// <summary>
/// Joins search (010): one SearchService keeps the queue and the index status in memory.
/// </summary>
public static class SearchSetup
{
    public static WebApplicationBuilder AddSearch(this WebApplicationBuilder builder)
    {
        builder.Services.TryAddSingleton<IFileSystem, FileSystem>();
        builder.Services.AddSingleton<ConfigurationService>();
        builder.Services.AddSingleton<SearchService>();
        return builder;
    }
}
