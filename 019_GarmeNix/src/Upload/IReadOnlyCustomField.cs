/*
 * Read-only view of a custom field's name, value and selected type.
 */
namespace GarmeNix.Upload;

internal interface IReadOnlyCustomField
{
	string Name { get; }
	string Value { get; }
	string SelectedType { get; }
}
