namespace PriraTor.Connectors.PrimeEcosystem.Api;

/// <summary>
/// Outcome of a client call. Status is the single source of truth; Success and Cancelled are
/// derived from it, so the two can never both be true.
/// </summary>
public class ClientResult
{
    /// <summary>
    /// Gets the result of the transction.
    /// </summary>
    public required ResultStatus Status { get; init; }

    /// <summary>
    /// Flag indicating whether the transaction was successful or not.
    /// </summary>
    public bool Success { get => Status == ResultStatus.Success; }

    /// <summary>
    /// Flag indicating whether the transaction was cancelled or not.
    /// </summary>
    public bool Cancelled { get => Status == ResultStatus.Cancelled; }

    /// <summary>
    /// An optional error message detailing the cause of an error.
    /// </summary>
    public string ErrorMessage { get; init; }

    /// <summary>
    /// Converts this instance to a generic ClientResult of the specified type.
    /// </summary>
    /// <typeparam name="T">The expected type of the result value.</typeparam>
    public ClientResult<T> AsType<T>() => new ClientResult<T>() { ErrorMessage = ErrorMessage, Status = Status };

    /// <summary>
    /// Creates a new ClientResult indicating a success without a value.
    /// </summary>
    public static ClientResult Ok() => new ClientResult() { Status = ResultStatus.Success };

    /// <summary>
    /// Creates a new ClientResult indicating a success and containing the specified value.
    /// </summary>
    /// <typeparam name="T">The expected type of the result value.</typeparam>
    public static ClientResult<T> Ok<T>(T value) => ClientResult<T>.Ok(value);

    /// <summary>
    /// Creates a new ClientResult indicating a cancellation.
    /// </summary>
    public static ClientResult Cancel(string errorMessage) => new ClientResult() { Status = ResultStatus.Cancelled, ErrorMessage = errorMessage };

    /// <summary>
    /// Creates a new ClientResult indicating a cancellation.
    /// </summary>
    /// <typeparam name="T">The expected type of the result value.</typeparam>
    public static ClientResult<T> Cancel<T>(string errorMessage) => ClientResult<T>.Cancel(errorMessage);

    /// <summary>
    /// Creates a new ClientResult indicating an unexpected error.
    /// </summary>
    /// <param name="errorMessage">An error message.</param>
    public static ClientResult Error(string errorMessage) => new ClientResult() { Status = ResultStatus.Error, ErrorMessage = errorMessage };

    /// <summary>
    /// Creates a new ClientResult indicating an authentication and/or authorization failure.
    /// </summary>
    /// <param name="errorMessage">An optional error message.</param>
    public static ClientResult Unauthorised(string errorMessage) => new ClientResult() { Status = ResultStatus.Unauthorised, ErrorMessage = errorMessage };
}

/// <summary>
/// Typed result. Value is set only by Ok; the Cancel, Error and Unauthorised factories leave it at
/// default(T).
/// </summary>
public class ClientResult<T> : ClientResult
{
    /// <summary>
    /// Gets the optional result value.
    /// </summary>
    public T Value { get; init; }

    /// <summary>
    /// Creates a new ClientResult indicating a success and containing the specified value.
    /// </summary>
    public static ClientResult<T> Ok(T value) => new ClientResult<T>() { Status = ResultStatus.Success, Value = value };

    /// <summary>
    /// Creates a new ClientResult indicating a cancellation.
    /// </summary>
    public new static ClientResult<T> Cancel(string errorMessage) => new ClientResult<T>() { Status = ResultStatus.Cancelled, ErrorMessage = errorMessage };

    /// <summary>
    /// Creates a new ClientResult indicating an unexpected error.
    /// </summary>
    public new static ClientResult<T> Error(string errorMessage) => new ClientResult<T>() { Status = ResultStatus.Error, ErrorMessage = errorMessage };

    /// <summary>
    /// Creates a new ClientResult indicating an authentication and/or authorization failure.
    /// </summary>
    public new static ClientResult<T> Unauthorised(string errorMessage) => new ClientResult<T>()
    {
        Status = ResultStatus.Unauthorised,
        ErrorMessage = errorMessage
    };
}
