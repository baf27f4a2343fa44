/*
 * Carries the text pulled from a file and whether extraction succeeded; SuccessResult builds the
 * successful case.
 */
namespace PriraTor.WebApps.App.Classification.Extraction;

public class ExtractionResult
{
    public string Content { get; set; } = string.Empty;
    public bool Success { get; set; }

    public static ExtractionResult SuccessResult(string result)
    {
        return new ExtractionResult
        {
            Success = true, Content = result
        };
    }
}
