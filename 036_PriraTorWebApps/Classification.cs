/*
 * Registers the document classification feature into the web application's services: its
 * controllers and MediatR handlers from the classification assembly, the current user as an
 * IPrincipal, settings, page and permission services, file storage and the text extractors. Most
 * services are singletons; the principal, the extraction runner factory and ClassificationService
 * are scoped per request. Nothing here maps routes; the controllers added as an application part
 * serve them once controllers are mapped.
 */
extern alias IOAbstractions17;
using IOAbstractions17::System.IO.Abstractions;
using System.Security.Claims;
using System.Security.Principal;
using PriraTor.WebApps.Administration.Infrastructure;
using PriraTor.WebApps.Administration.Infrastructure.Services;
using PriraTor.WebApps.Administration.Pages;
using PriraTor.WebApps.App.Classification;
using PriraTor.WebApps.App.Classification.API.Controllers;
using PriraTor.WebApps.App.Classification.Extraction;
using PriraTor.WebApps.App.Classification.Extraction.Runners;
using PriraTor.WebApps.App.Classification.FileManagement;
using PriraTor.WebApps.Authorization.Contracts.Pages.Classification;
using PriraTor.WebApps.Authorization.Legacy;
using PriraTor.WebApps.Authorization.PermissionService;

/// <summary>
/// Joins document classification: the engine (003) and its API (004) at api/page/classification.
/// </summary>
public static class ClassificationSetup
{
    public static WebApplicationBuilder AddClassification(this WebApplicationBuilder builder)
    {
        var services = builder.Services;
        // Controllers live in another assembly, so they are only discovered when that assembly is
        // added as an application part.
        services.AddControllers().AddApplicationPart(typeof(ClassificationController).Assembly);
        services.AddMediatR(c => c.RegisterServicesFromAssemblyContaining<ClassificationController>());
        services.AddHttpContextAccessor();
        // Resolved per request from the current HttpContext; outside a request there is no
        // context, and an empty ClaimsPrincipal is used instead.
        services.AddScoped<IPrincipal>(sp => sp.GetRequiredService<IHttpContextAccessor>().HttpContext?.User ?? new ClaimsPrincipal());
        // The Cached value is read once, when first resolved, and that object is shared from then
        // on.
        services.AddSingleton(sp => sp.GetRequiredService<SettingsManager>().Cached);
        services.AddSingleton<IPageLocator, PageLocator>();
        services.AddSingleton<IPageService, PageService>();
        services.AddSingleton<ILegacyPermissionProvider, ClassificationPermissionProvider>();
        services.AddSingleton<IPermissionsService, PermissionsService>();
        services.AddSingleton<IFileSystem, FileSystem>();
        // The folder comes from the ClassificationFolder configuration key and falls back to
        // "data/classification" when the key is absent.
        services.AddSingleton<IClassificationFileStore>(new ClassificationFileStore(builder.Configuration["ClassificationFolder"] ?? "data/classification"));
        // Three runners under one interface: a consumer asking for IEnumerable<IExtractionRunner>
        // gets all three in this order, while one asking for a single IExtractionRunner gets the
        // last, TextExtractor.
        services.AddSingleton<IExtractionRunner, PdfExtractor>();
        services.AddSingleton<IExtractionRunner, EmlExtractor>();
        services.AddSingleton<IExtractionRunner, TextExtractor>();
        services.AddScoped<ExtractionRunnerFactory>();
        // Keeps its page statuses and prediction engines in static fields; scoped for its StorageContext.
        services.AddScoped<ClassificationService>();
        return builder;
    }
}
