/*
 * Settings record with two init-only switches, both false unless set during initialization.
 */
namespace PriraTor.Connectors.AlraVia.ContentServer.Rest.Library;

public record ApiSettings
{
	public bool UseRecordsManagement { get; init; } = false;

	public bool UseSecurityClearance { get; init; } = false;
}
