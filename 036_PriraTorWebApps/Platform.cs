// Joins the web-app platform (039), its parts 001, 002, 006, 007 and 011, and the sign-in /
// user directory stand-in to the program.
using Authentication.Stub;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using PriraTor.WebApps.Administration.Authorization.Executor;
using PriraTor.WebApps.Administration.Authorization.Providers;
using PriraTor.WebApps.Administration.Infrastructure;
using PriraTor.WebApps.Administration.Infrastructure.Models;
using PriraTor.WebApps.Administration.Pages;
using PriraTor.WebApps.Administration.Storage;
using PriraTor.WebApps.Administration.TemporaryAccessKeys;
using PriraTor.WebApps.Authorization.Legacy;
using PriraTor.WebApps.Authorization.PermissionService;
using PriraTor.WebApps.FileManagement.Infrastructure.EF;
using PriraTor.WebApps.Forms.EF;
using PriraTor.WebApps.GroupSync;
using PriraTor.WebApps.Indexing.ReadModel;
using PriraTor.WebApps.License;
using PriraTor.WebApps.Seedwork.API.ErrorHandling;
using PriraTor.WebApps.Util.Smtp.Logging;

/// <summary>
/// AddPlatform registers services while the builder is set up. UsePlatform runs on the built app
/// and resolves FormsReadContext, so AddForms must also have been called.
/// </summary>
public static class Platform
{
    public static WebApplicationBuilder AddPlatform(this WebApplicationBuilder builder)
    {
        var services = builder.Services;
        var configuration = builder.Configuration;

        // Each context has its own SQLite database, taken from a named connection string.
        services.AddDbContext<StorageContext>(o => o.UseSqlite(configuration.GetConnectionString("Storage")));
        services.AddDbContext<IndexingReadContext>(o => o.UseSqlite(configuration.GetConnectionString("Indexing")));
        services.AddDbContext<FileStorageContext>(o => o.UseSqlite(configuration.GetConnectionString("Files")));
        services.AddSingleton<SettingsManager>();
        // The Lazy is a singleton and caches its value, so SettingsManager.Cached is read once, on
        // the first Value, and kept for the app's lifetime.
        services.AddSingleton(sp => new Lazy<SettingsModel>(() => sp.GetRequiredService<SettingsManager>().Cached));
        services.AddSingleton<IPageManagementService, PageManagementService>();
        services.AddSingleton<ILicenseManager, LicenseManager>();
        // The exception filter applies to every MVC action.
        services.Configure<MvcOptions>(o => o.Filters.Add<HttpResponseExceptionFilter>());

        // Sign-in and the user directory (stand-in)
        services.AddSingleton<DirectoryService>();
        // The factory resolves the DirectoryService singleton, so both registrations share one
        // instance.
        services.AddSingleton<PriraTor.WebApps.Authentication.IAuthenticationService>(sp => sp.GetRequiredService<DirectoryService>());
        // This scheme becomes the default for authenticate and challenge.
        services.AddAuthentication(DirectorySignInHandler.Scheme)
            .AddScheme<AuthenticationSchemeOptions, DirectorySignInHandler>(DirectorySignInHandler.Scheme, null);
        services.AddAuthorization();

        // 001 page edit permissions
        services.AddSingleton<ILegacyPermissionProvider, EditPagePermissionProvider>();
        services.AddSingleton<IPermissionsRepository, PermissionsRepository>();
        services.AddTransient<EditPagePermissionExecutor.Instance>();
        // A singleton can take this factory and get a new transient Instance on each call,
        // resolved from the root provider.
        services.AddSingleton<Func<EditPagePermissionExecutor.Instance>>(sp => () => sp.GetRequiredService<EditPagePermissionExecutor.Instance>());
        services.AddSingleton<EditPagePermissionExecutor>();
        // 002 temporary admin access keys, 011 e-mail audit log, 007 group sync
        services.AddScoped<AdminAccessKeyService>();
        // These scoped services must be resolved inside a request or a created scope.
        services.AddScoped<ISmtpLoggingService, SmtpLoggingService>();
        services.AddSingleton<GroupSyncService>();
        return builder;
    }

    public static WebApplication UsePlatform(this WebApplication app)
    {
        // DbContexts are scoped, so they are resolved in a scope that disposes them at the end.
        using (var scope = app.Services.CreateScope())
        {
            foreach (DbContext context in new DbContext[] { scope.ServiceProvider.GetRequiredService<StorageContext>(), scope.ServiceProvider.GetRequiredService<IndexingReadContext>(), scope.ServiceProvider.GetRequiredService<FileStorageContext>(), scope.ServiceProvider.GetRequiredService<FormsReadContext>() })
            {
                // The Data Source path comes from the connection string; GetFullPath resolves a
                // relative path against the current directory.
                string file = new SqliteConnectionStringBuilder(context.Database.GetConnectionString()).DataSource;
                // Creates the folder first, because SQLite cannot create its file in a missing
                // folder; CreateDirectory does nothing when the folder exists.
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(file)));
                // EnsureCreated builds the schema only when the database is absent, and leaves an
                // existing database's schema as it is.
                context.Database.EnsureCreated();
            }
        }
        // Authentication runs before authorization, so the user is known when authorization is
        // checked.
        app.UseAuthentication();
        app.UseAuthorization();
        return app;
    }
}
