/*
 * Wraps a SharePoint client call's outcome as a success flag and optional error text, the generic
 * form adding a value; implicit conversions let a method return a plain value or an exception.
 */
namespace PriraTor.Connectors.SharePointOnline.Client;

public record SpClientResult(bool Succeeded, string? ErrorMessage)
{
    public static SpClientResult Ok() => new(true, null);

    public static implicit operator SpClientResult(Exception exception) => new(false, exception.Message);
}

public record SpClientResult<TValue>(bool Succeeded, TValue? Value, string? ErrorMessage) : SpClientResult(Succeeded, ErrorMessage)
{
    public static SpClientResult<TValue> Ok(TValue value) => new(true, value, null);

    public static implicit operator SpClientResult<TValue>(TValue value) => new(true, value, null);
    /// <summary>
    /// On failure only the exception's Message is kept, and Value is left at its default.
    /// </summary>
    public static implicit operator SpClientResult<TValue>(Exception exception) => new(false, default, exception.Message);
}
