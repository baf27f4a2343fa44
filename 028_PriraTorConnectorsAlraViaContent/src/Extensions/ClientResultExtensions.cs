/*
 * Turns a client call result into the SDK's action result: the client status is mapped through
 * ResultStatusConverter and the single client error message becomes the error list. The generic
 * overload does the same for a derived result type.
 */
using System;
using System.Collections.Generic;
using PriraTor.WebApps.Connectors.Sdk;
using AlraVia.ContentServer.Rest.Api.Clients;

namespace PriraTor.Connectors.AlraVia.ContentServer.Rest.Extensions;

internal static class ClientResultExtensions
{
    public static ActionResult ToActionResult(this IClientResult clientResult)
    {
        return new ActionResult
        {
            Status = ResultStatusConverter.ToStatusCode(clientResult.Status),
            Errors = clientResult.GetErrorMessages()
        };
    }

    public static TActionResult ToActionResult<TActionResult>(this IClientResult clientResult)
    where TActionResult: ActionResult, new()
    {
        return new TActionResult
        {
            Status = ResultStatusConverter.ToStatusCode(clientResult.Status),
            Errors = clientResult.GetErrorMessages()
        };
    }

    /// <summary>
    /// A null or empty ErrorMessage gives an empty list, never null; otherwise it gives a
    /// one-element list, so "Not found" becomes ["Not found"].
    /// </summary>
    public static IReadOnlyList<string> GetErrorMessages(this IClientResult clientResult)
    {
        if (string.IsNullOrEmpty(clientResult.ErrorMessage))
        {
            return Array.Empty<string>();
        }
        
        return [clientResult.ErrorMessage];
    }
}
