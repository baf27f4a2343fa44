using IXVEVO.GARROLOR.ServiceModel;

namespace PriraTor.Connectors.AlraVia.ContentManager.Library;

/// <summary>
/// Extension methods for working with <see cref="Record"/> instances.
/// </summary>
internal static class RecordExtensions
{
    /// <summary>
    /// Converts a <see cref="Record"/> instance to a <see cref="RecordRef"/> instance.
    /// </summary>
    /// <param name="record">The record instance to convert.</param>
    /// <returns>A <see cref="RecordRef"/> instance for the given <see cref="Record"/>.</returns>
    public static RecordRef ToRef(this Record record)
    {
        // Only the Uri is carried over; every other field of the record is dropped.
        return new RecordRef { Uri = record.Uri };
    }
}
