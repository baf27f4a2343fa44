/*
 * Exposes an upload target field's Name, Value and SelectedType through IReadOnlyCustomField by
 * reading from the wrapped field.
 */
using PriraTor.WebApps.Connectors.Sdk.Actions.Upload;

namespace GarmeNix.Upload
{
    internal class ReadOnlyCustomFieldAdapter : IReadOnlyCustomField
    {
        private readonly ITargetField _targetField;

        public ReadOnlyCustomFieldAdapter(ITargetField targetField)
        {
            _targetField = targetField;
        }

        public string Name => _targetField.Name;
        public string Value => _targetField.Value;
        public string SelectedType => _targetField.SelectedType;
    }
}
