/*
 * Ways an object can be returned as a string: id, id with name, or name only.
 */
namespace GarmeNix.Common;

internal enum ReturnValueTypeEnum
{
	ObjectIdString,
	ObjectIdNameString,
	ObjectNameString
}
