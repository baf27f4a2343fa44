/*
 * Contract for adding custom upload fields by name, with Contains to check whether a name is
 * already present.
 */
using System.Collections.Generic;

namespace GarmeNix.Upload;

internal interface ICustomFieldsAppender
{
	bool Contains(string name);
	/// <summary>
	/// Each field carries its candidate types and the chosen one, a length limit, a static default,
	/// and mandatory and custom-lookup flags.
	/// </summary>
	void AddField(string name, string staticValueDefault, bool defaultToStaticValue, IEnumerable<string> fieldTypes, 
		string selectedType, int maxLength, bool mandatory, bool isCustomLookup);
}
