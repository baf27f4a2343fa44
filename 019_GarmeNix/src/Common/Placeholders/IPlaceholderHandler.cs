/*
 * Contract that turns the text of one placeholder into its PlaceholderValue.
 */
namespace GarmeNix.Common.Placeholders;

internal interface IPlaceholderHandler
{
	public PlaceholderValue GetValue(string placeholderText);
}
