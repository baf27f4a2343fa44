using System.Text.Json.Serialization;

namespace PriraTor.WebApps.Connectors.Sdk;

/// <summary>
/// Result of every connector call: a status and the error messages that go with it. Every action
/// result derives from it.
/// </summary>
public class ActionResult
{
    public ActionResult()
    {
    }

    public ActionResult(StatusCodes status, params IEnumerable<string> errorMessage)
    {
        Status = status;
        Errors = errorMessage?.Where(e => !string.IsNullOrEmpty(e)).ToList() ?? new List<string>();
    }

    public StatusCodes Status { get; set; }

    public IReadOnlyList<string> Errors { get; set; } = new List<string>();

    /// <summary>
    /// Another way to read and set the status: true is Success, false is Error.
    /// </summary>
    [JsonIgnore]
    public bool Success
    {
        get => Status == StatusCodes.Success;
        set => Status = value ? StatusCodes.Success : StatusCodes.Error;
    }

    /// <summary>
    /// The context of the call that made the result; not part of the answer.
    /// </summary>
    [JsonIgnore]
    public IContext Context { get; set; }
}
