extern alias IOAbstractions17;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection.Extensions;
using PriraTor.WebApps.App.Forms.Cleaner;
using PriraTor.WebApps.Forms.EF;
using PriraTor.WebApps.Forms.Forms;

/// <summary>
/// Joins the forms cleaner (005): its read model, the forms' stored files and the cleanup service.
/// The event store, read and process-manager databases it cleans are SQL Server ones, named under
/// apps:forms in the configuration.
/// </summary>
public static class FormsSetup
{
    public static WebApplicationBuilder AddForms(this WebApplicationBuilder builder)
    {
        var configuration = builder.Configuration;
        builder.Services.AddDbContext<FormsReadContext>(o => o.UseSqlite(configuration.GetConnectionString("FormsRead")));
        builder.Services.TryAddSingleton<IOAbstractions17::System.IO.Abstractions.IFileSystem, IOAbstractions17::System.IO.Abstractions.FileSystem>();
        builder.Services.AddScoped<IFormStorageRepository>(_ => new FormStorageRepository(configuration["apps:forms:storage:path"]));
        builder.Services.AddSingleton<FormsCleanupService>();
        return builder;
    }
}
