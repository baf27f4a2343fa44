/*
 * Carries the outcome of a client call as a status plus an optional error message, with a generic
 * subclass that also holds a value. Static factories build each status; the base class's generic
 * overloads forward to the subclass, whose factories fill Value with the payload on success and
 * with default otherwise. AsType re-wraps a result under another value type, keeping its status
 * and message but not its value.
 */
namespace PriraTor.Connectors.NetDocuments.ApiClients;

public class ClientResult
{
    /// <inheritdoc cref="ResultStatus"/>
    public required ResultStatus Status { get; init; }

    /// <summary>
    /// A message relating to an error result.
    /// Will be null if success result.
    /// </summary>
    public required string? ErrorMessage { get; init; }

    /// <inheritdoc cref="ResultStatus.Success"/>
    public bool Success => Status == ResultStatus.Success;

    /// <inheritdoc cref="ResultStatus.Cancelled"/>
    public bool Cancelled => Status == ResultStatus.Cancelled;

    /// <summary>
    /// Return new instance of <see cref="ClientResult{T}"/> converting Value to type T
    /// </summary>
    public ClientResult<T> AsType<T>() => new() { ErrorMessage = ErrorMessage, Status = Status, Value = default! };

    /// <summary>
    /// Only the success factories set ErrorMessage to null; each other factory stores the given
    /// message alongside its status.
    /// </summary>
    public static ClientResult Ok() => new() { Status = ResultStatus.Success, ErrorMessage = null };
    /// <summary>
    /// ClientResult.Ok(5) infers T as int and gives the same result as
    /// ClientResult&lt;int&gt;.Ok(5), so callers need not write the type argument.
    /// </summary>
    public static ClientResult<T> Ok<T>(T value) => ClientResult<T>.Ok(value);

    public static ClientResult Cancel(string errorMessage) => new() { Status = ResultStatus.Cancelled, ErrorMessage = errorMessage };
    public static ClientResult<T> Cancel<T>(string errorMessage) => ClientResult<T>.Cancel(errorMessage);

    public static ClientResult Error(string errorMessage) => new() { Status = ResultStatus.Error, ErrorMessage = errorMessage };
    public static ClientResult<T> Error<T>(string errorMessage) => ClientResult<T>.Error(errorMessage);

    public static ClientResult Unauthorised(string errorMessage) => new() { Status = ResultStatus.Unauthorised, ErrorMessage = errorMessage };
    public static ClientResult<T> Unauthorised<T>(string errorMessage) => ClientResult<T>.Unauthorised(errorMessage);

    public static ClientResult NotFound(string errorMessage) => new() { Status = ResultStatus.NotFound, ErrorMessage = errorMessage };
    public static ClientResult<T> NotFound<T>(string errorMessage) => ClientResult<T>.NotFound(errorMessage);
}

/// <summary>
///  Represents the result of a client operation.
/// </summary>
public sealed class ClientResult<T> : ClientResult
{
    /// <summary>
    /// The value returned from the client operation.
    /// </summary>
    public required T Value { get; init; }

    /// <summary>
    /// The new modifier hides the base factories of the same name, so ClientResult&lt;T&gt;.Ok
    /// resolves here and returns the typed result rather than a plain ClientResult.
    /// </summary>
    new public static ClientResult<T> Ok(T value) => new() { Status = ResultStatus.Success, ErrorMessage = null, Value = value };

    /// <summary>
    /// Non-success results set Value to default(T), for example null for a reference type or 0 for
    /// int, so callers check Status before reading Value.
    /// </summary>
    new public static ClientResult<T> Cancel(string errorMessage) => new() { Status = ResultStatus.Cancelled, ErrorMessage = errorMessage, Value = default! };

    new public static ClientResult<T> Error(string errorMessage) => new() { Status = ResultStatus.Error, ErrorMessage = errorMessage, Value = default! };

    new public static ClientResult<T> Unauthorised(string errorMessage) => new() { Status = ResultStatus.Unauthorised, ErrorMessage = errorMessage, Value = default! };

    new public static ClientResult<T> NotFound(string errorMessage) => new() { Status = ResultStatus.NotFound, ErrorMessage = errorMessage, Value = default! };
}
