using System.Net;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;

namespace PriraTor.WebApps.Seedwork.API.ErrorHandling;

/// <summary>
/// Thrown to answer the request with the given status code (and message, if any).
/// </summary>
public class HttpResponseException : Exception
{
    public HttpResponseException(HttpStatusCode statusCode, string message = null) : base(message)
    {
        StatusCode = statusCode;
        Value = message;
    }

    public HttpStatusCode StatusCode { get; }
    public string Value { get; }
}

/// <summary>
/// Turns an HttpResponseException from an action or its filters into its answer.
/// </summary>
public class HttpResponseExceptionFilter : IExceptionFilter
{
    public void OnException(ExceptionContext context)
    {
        if (context.Exception is HttpResponseException e)
        {
            context.Result = new ObjectResult(e.Value) { StatusCode = (int)e.StatusCode };
            context.ExceptionHandled = true;
        }
    }
}
