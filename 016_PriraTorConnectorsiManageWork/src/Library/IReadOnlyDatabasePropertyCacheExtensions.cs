/*
 * Gives captions for the two custom database properties with a fallback: each method asks the
 * cache for its alias and, when the cache returns null or an empty string, returns a fixed default
 * label.
 */
using System.Threading;
using System.Threading.Tasks;

namespace PriraTor.Connectors.iManageWork.Library;

internal static class IReadOnlyDatabasePropertyCacheExtensions
{
    public static async Task<string> GetCustomProperty1CaptionOrDefaultAsync(
        this IReadOnlyDatabasePropertyCache cache,
        CancellationToken cancellation_token)
    {
        // The read-through cache returns null when neither memory nor the REST API has a caption,
        // and that null becomes the default label here.
        var custom1Caption = await cache.GetCaptionAsync("custom1", cancellation_token).ConfigureAwait(false);
        return string.IsNullOrEmpty(custom1Caption) ? "Custom Property 1" : custom1Caption;
    }

    public static async Task<string> GetCustomProperty2CaptionOrDefaultAsync(
        this IReadOnlyDatabasePropertyCache cache,
        CancellationToken cancellation_token)
    {
        var custom2Caption = await cache.GetCaptionAsync("custom2", cancellation_token).ConfigureAwait(false);
        return string.IsNullOrEmpty(custom2Caption) ? "Custom Property 2" : custom2Caption;
    }
}
