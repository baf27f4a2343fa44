/*
 * Upload steps report an UploadStatus and an optional message instead of throwing. A method that
 * returns UploadResult or UploadResult<T> can return Error(...) or Unauthorised(...) directly,
 * because UploadFailure has no type parameter and converts implicitly to either.
 */
namespace GarmeNix.Upload;

/// <summary>
/// Outcome of one upload step. Error and Unauthorised give an UploadFailure that converts to
/// UploadResult and to any UploadResult&lt;T&gt;.
/// </summary>
internal record UploadResult(UploadStatus Status, string? ErrorMessage = null)
{
    public bool Succeeded => Status == UploadStatus.Success;

    public static UploadResult Success() => new(UploadStatus.Success);

    public static UploadResult<T> Success<T>(T value) => new(value, UploadStatus.Success);

    public static UploadFailure Error(string message) => new(UploadStatus.Error, message);

    public static UploadFailure Unauthorised(string message) => new(UploadStatus.Unauthorised, message);

    public static implicit operator UploadResult(UploadFailure failure) => new(failure.Status, failure.ErrorMessage);
}

internal record UploadResult<T>(T Value, UploadStatus Status, string? ErrorMessage = null) : UploadResult(Status, ErrorMessage)
{
    /// <summary>
    /// A failure has no value, so Value is default(T); read it only when Succeeded is true.
    /// </summary>
    public static implicit operator UploadResult<T>(UploadFailure failure) => new(default(T)!, failure.Status, failure.ErrorMessage);
}

internal readonly record struct UploadFailure(UploadStatus Status, string ErrorMessage);
