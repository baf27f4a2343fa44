/*
 * Checks case-insensitively whether an id starts with one or two letters after a fixed lead (none,
 * q, f or eobj); only the start is anchored, so any letter-led id passes the document test.
 */
using System.Text.RegularExpressions;

namespace GarmeNix.Common;

internal static class ObjectiveFunctions
{
	public static bool StartsWithDocumentIdPrefix(string documentId)
	{
		return Regex.IsMatch(documentId, @"^[A-Z]{1,2}", RegexOptions.IgnoreCase);
	}

	public static bool StartsWithFileIdPrefix(string fileId)
	{
		return Regex.IsMatch(fileId, @"^q[A-Z]{1,2}", RegexOptions.IgnoreCase);
	}

	public static bool StartsWithFolderIdPrefix(string folderId)
	{
		return Regex.IsMatch(folderId, @"^f[A-Z]{1,2}", RegexOptions.IgnoreCase);
	}

	public static bool StartsWithElectronicObjectIdPrefix(string electronicObject)
	{
		return Regex.IsMatch(electronicObject, @"^eobj[A-Z]{1,2}", RegexOptions.IgnoreCase);
	}
}
