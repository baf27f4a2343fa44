/*
 * Copies the Status and Errors of an action result into a new instance of a chosen derived result
 * type; every other member keeps its default value.
 */
using PriraTor.WebApps.Connectors.Sdk;

namespace PriraTor.Connectors.AlraVia.ContentServer.Rest.Extensions;

internal static class ActionResultExtensions
{
    public static TActionResult AsType<TActionResult>(this ActionResult actionResult)
        where TActionResult : ActionResult, new()
    {
        var newActionResult = new TActionResult
        {
            Status = actionResult.Status,
            Errors = actionResult.Errors
        };

        return newActionResult;
    }
}
