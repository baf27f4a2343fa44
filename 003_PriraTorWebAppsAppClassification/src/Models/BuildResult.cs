/*
 * Three outcomes a build can report: success, skip or failure.
 */
namespace PriraTor.WebApps.App.Classification.Models;

public enum BuildResult
{
    Success,
    Skip,
    Failed
}
