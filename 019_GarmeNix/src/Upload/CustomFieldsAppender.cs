/*
 * Adapts the SDK's ICustomFields collection to ICustomFieldsAppender. It turns the mandatory flag
 * into a ValueRequiredTypes value and marks the created field definition browsable when it is a
 * custom lookup.
 */
using PriraTor.WebApps.Connectors.Sdk.Actions.Upload;

namespace GarmeNix.Upload;

internal class CustomFieldsAppender : ICustomFieldsAppender
{
    readonly ICustomFields _customFields;

    public CustomFieldsAppender(ICustomFields customFields)
    {
        _customFields = customFields;
    }

    public bool Contains(string name)
    {
        return _customFields.Contains(name);
    }

    public void AddField(
        string name, string staticValueDefault, bool defaultToStaticValue,
        IEnumerable<string> fieldTypes, string selectedType, int maxLength, bool mandatory, bool isCustomLookup)
    {
        ValueRequiredTypes valueRequired = mandatory ? ValueRequiredTypes.Always : ValueRequiredTypes.None;
        // 0 is passed for the argument before maxLength on every call.
        IFieldDefinitionObject definitionObject = _customFields.AddField(name, staticValueDefault, defaultToStaticValue, fieldTypes, selectedType, 0, maxLength, valueRequired);
        definitionObject.IsBrowsable = isCustomLookup;
    }
}
