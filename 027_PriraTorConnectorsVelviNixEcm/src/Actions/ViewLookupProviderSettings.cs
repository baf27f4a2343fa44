/*
 * Init-only lookup view settings; showing IDs stays off unless set true.
 */
namespace PriraTor.Connectors.VelviNix.Ecm.Actions;

internal record ViewLookupProviderSettings
{
    public bool DisplayIds { get; init; } = false;
}
