using System.IO.Abstractions;
using Autofac.Extensions.DependencyInjection;
using PriraTor.WebApps.Administration.Infrastructure.Services;
using PriraTor.WebApps.Search;

/// <summary>
/// Joins search (010): one SearchService keeps the queue and the index status in memory.
/// </summary>
public static class SearchSetup
{
    public static WebApplicationBuilder AddSearch(this WebApplicationBuilder builder)
    {
        // SearchService resolves the indexing store through Autofac's ILifetimeScope, so the
        // program's container is Autofac's, built from the same registrations.
        builder.Host.UseServiceProviderFactory(new AutofacServiceProviderFactory());
        builder.Services.AddSingleton<IFileSystem, FileSystem>();
        builder.Services.AddSingleton<ConfigurationService>();
        builder.Services.AddSingleton<SearchService>();
        return builder;
    }
}
