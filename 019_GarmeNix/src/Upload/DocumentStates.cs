/*
 * States an uploaded document can be given: draft, publish or current.
 */
namespace GarmeNix.Upload;

public enum DocumentStates
{
	Draft,
	Publish,
	Current
}
