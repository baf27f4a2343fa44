/*
 * Outcome of a training request, with a message for skips and failures.
 */
namespace PriraTor.WebApps.App.Classification.Models;

public class ClassificationBuildResult
{
    public BuildResult Result { get; set; }
    public string? Message { get; set; }
}
