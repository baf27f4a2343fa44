/*
 * Result objects that carry a ResultStatus, an optional error message and, in the generic form, a
 * value. The static factories on the non-generic class create each status. Implicit conversions
 * let a plain result be returned where a typed one is expected, and the other way round.
 */
using System.Diagnostics;

namespace AlraVia.ContentServer.Rest.Api.Clients;

[DebuggerDisplay("Success={Success} ErrorMessage='{ErrorMessage}'")]
public class ClientResult : IClientResult
{
    public required ResultStatus Status { get; init; }
    /// <summary>
    /// Success and Cancelled are derived from Status. Error and Unauthorised results have both set
    /// to false.
    /// </summary>
    public bool Success => this.Status == ResultStatus.Success;
    public bool Cancelled => this.Status == ResultStatus.Cancelled;
    public string? ErrorMessage { get; init; }

    public static ClientResult Ok()
    {
        return new ClientResult { Status = ResultStatus.Success };
    }

    /// <summary>
    /// This factory returns the generic type, so a typed success can be created from the
    /// non-generic class.
    /// </summary>
    public static ClientResult<T> Ok<T>(T value)
    {
        return new ClientResult<T>() { Status = ResultStatus.Success, Value = value };
    }

    public static ClientResult Cancel(string? error_message)
    {
        return new ClientResult { Status = ResultStatus.Cancelled, ErrorMessage = error_message };
    }

    public static ClientResult Error(string error_message)
    {
        return new ClientResult { Status = ResultStatus.Error, ErrorMessage = error_message };
    }

    public static ClientResult Unauthorised(string error_message)
    {
        return new ClientResult() { Status = ResultStatus.Unauthorised, ErrorMessage = error_message };
    }
}

[DebuggerDisplay("Success={Success} ErrorMessage='{ErrorMessage}'")]
public class ClientResult<T> : IClientResult
{
    public required ResultStatus Status { get; init; }
    public bool Success => this.Status == ResultStatus.Success;
    public bool Cancelled => this.Status == ResultStatus.Cancelled;
    public string? ErrorMessage { get; init; }
    public T? Value { get; init; }

    /// <summary>
    /// Only the status and the error message are copied, so Value is left at its default. This is
    /// for passing a failure on under another result type.
    /// </summary>
    public ClientResult<TOther?> AsType<TOther>()
    {
        return new ClientResult<TOther?>() { ErrorMessage = this.ErrorMessage, Status = this.Status };
    }

    /// <summary>
    /// Converting from the non-generic class leaves Value at its default. For example, an Error
    /// result becomes a ClientResult&lt;T&gt; with Status Error and a default Value.
    /// </summary>
    public static implicit operator ClientResult<T>(ClientResult result)
    {
        return new ClientResult<T>() { Status = result.Status, ErrorMessage = result.ErrorMessage };
    }

    /// <summary>
    /// The Value is dropped in this direction.
    /// </summary>
    public static implicit operator ClientResult(ClientResult<T> result)
    {
        return new ClientResult() { Status = result.Status, ErrorMessage = result.ErrorMessage };
    }
}
