/*
 * Authorization filter, placed as an attribute on a controller or action, that checks one licence
 * module by name on every request.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.Extensions.DependencyInjection;

namespace PriraTor.WebApps.License.Filters;

/// <summary>
/// Answers 403 unless the licence holds the named module, enabled.
/// </summary>
[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
public class LicensedAttribute : Attribute, IAuthorizationFilter
{
    private readonly string _module;

    public LicensedAttribute(string module)
    {
        _module = module;
    }

    public void OnAuthorization(AuthorizationFilterContext context)
    {
        // Fetched from the request's services on each call, since attributes get no constructor
        // injection; throws when no manager is registered.
        var licenseManager = context.HttpContext.RequestServices.GetRequiredService<ILicenseManager>();
        if (!licenseManager.TryGetModule(_module, out var module) || !module.Enabled)
        {
            // Setting Result stops the pipeline, so the action never runs.
            context.Result = new StatusCodeResult(StatusCodes.Status403Forbidden);
        }
    }
}
