/*
 * Chooses a text extractor by file extension from all IExtractionRunner registrations in the
 * Autofac scope, runs it on a stream, and strips escape sequences and repeated whitespace from the
 * returned text.
 */
using Autofac;

namespace PriraTor.WebApps.App.Classification.Extraction;

public class ExtractionRunnerFactory(ILifetimeScope lifetimeScope)
{
    /// <summary>
    /// Uses the first registered runner that handles the given extension; case-insensitive.
    /// </summary>
    public async Task<ExtractionResult?> ExtractContent(string fileExtension, Stream contentStream)
    {
        var runner = lifetimeScope.Resolve<IEnumerable<IExtractionRunner>>()
            .Where(y => y.ExtractorHandles.Any(h =>
                h.Equals(fileExtension, StringComparison.InvariantCultureIgnoreCase)))
            .FirstOrDefault();

        if (runner != null)
        {
            var result = await runner.Extract(contentStream);

            if (result.Success && !string.IsNullOrEmpty(result.Content))
            {
                sanitiseContent(result);
            }

            return result;
        }

        // When no runner matches, this throws instead of returning null, so callers can check
        // CanExtract first.
        throw new Exception("Unable to find extractor for extension: " + fileExtension);
    }

    /// <summary>
    /// Removes the literal two-character sequences backslash-t, backslash-n and backslash-r, then
    /// collapses runs of spaces and repeated CRLF pairs. For "a", two spaces, backslash-n, a space
    /// and "b", the result is "a b".
    /// </summary>
    private static void sanitiseContent(ExtractionResult result)
    {
        var removals = new[] { "\\t", "\\n", "\\r" };

        foreach (var removal in removals)
        {
            result.Content = result.Content.Replace(removal, "");
            while (result.Content.Contains("  "))
            {
                result.Content = result.Content.Replace("  ", " ");
            }
            while (result.Content.Contains("\r\n\r\n"))
            {
                result.Content = result.Content.Replace("\r\n\r\n", "\r\n");
            }
        }
    }

    /// <summary>
    /// Uses the same lookup as ExtractContent, so it is true exactly when ExtractContent would find
    /// a runner.
    /// </summary>
    public bool CanExtract(string fileExtension)
    {
        return lifetimeScope.Resolve<IEnumerable<IExtractionRunner>>()
                   .Where(y => y.ExtractorHandles.Any(h =>
                       h.Equals(fileExtension, StringComparison.InvariantCultureIgnoreCase)))
                   .FirstOrDefault()
               != null;
    }
}
