/*
 * Declares a validation action. It receives the context, connection and validation settings and
 * the sign-in, and returns a ValidationResult.
 */
using PriraTor.WebApps.Connectors.Sdk.Authorisation;

namespace PriraTor.WebApps.Connectors.Sdk.Actions.Validation;

public interface IValidator : IActionProvider
{
    ValueTask<ValidationResult> ValidateAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings validationSettings, CancellationToken cancellationToken);
}

/// <summary>
/// Pass or Fail when the check ran; Error when it could not be made.
/// </summary>
public class ValidationResult : ActionResult
{
    public bool Succeeded { get; set; }

    public static ValidationResult Pass() => new() { Status = StatusCodes.Success, Succeeded = true };

    /// <summary>
    /// Status stays Success because the check itself ran, and only Succeeded says it did not pass.
    /// </summary>
    public static ValidationResult Fail() => new() { Status = StatusCodes.Success, Succeeded = false };

    /// <summary>
    /// Only this factory carries a non-success status. It stores the messages as Errors.
    /// </summary>
    public static ValidationResult Error(StatusCodes status, params string[] errors) => new() { Status = status, Succeeded = false, Errors = errors };
}
