namespace PriraTor.WebApps.Connectors.Sdk.Actions.Upload;

/// <summary>
/// Declares the fields of an upload: plain fields, nested field sets and the templates that
/// repeating field sets are made from.
/// </summary>
public interface IFieldSetDefinition
{
    string Name { get; }

    /// <summary>
    /// The template this field set was made from, if any.
    /// </summary>
    string TemplateName { get; }

    IEnumerable<string> AvailableFieldTypes { get; set; }

    bool AllowArbitraryFieldNameEntry { get; set; }

    IFieldTemplates Templates { get; }

    IFieldDefinitionObject AddField(string name, string defaultValue = null, bool required = false, IEnumerable<string> uploadFieldTypes = null, string displayFieldType = null, int minLength = 0, int maxLength = 0, ValueRequiredTypes valueRequired = ValueRequiredTypes.None);

    IFieldSetDefinition AddFieldSet(string name, IEnumerable<string> uploadFieldTypes = null, bool isMulti = false, ValueRequiredTypes valueRequired = ValueRequiredTypes.None);

    /// <summary>
    /// Adds a field set made from a template.
    /// </summary>
    IFieldSetDefinition AddFieldSet(string name, IFieldSetDefinition template, ValueRequiredTypes valueRequired = ValueRequiredTypes.None);
}

public interface IFieldTemplates
{
    IFieldSetDefinition AddFieldSet(string name, IEnumerable<string> uploadFieldTypes = null, bool isMulti = false, ValueRequiredTypes valueRequired = ValueRequiredTypes.None);

    IFieldsView<IFieldSetDefinition> FieldSets { get; }
}

/// <summary>
/// Fields added while the upload is designed, for the field set being edited.
/// </summary>
public interface ICustomFields
{
    int Count { get; }

    IFieldTemplates Templates { get; }

    bool Contains(string name);

    IFieldDefinitionObject AddField(string name, string defaultValue = null, bool required = false, IEnumerable<string> uploadFieldTypes = null, string displayFieldType = null, int minLength = 0, int maxLength = 0, ValueRequiredTypes valueRequired = ValueRequiredTypes.None);

    IFieldSetDefinition AddFieldSet(string name, IFieldSetDefinition template, ValueRequiredTypes valueRequired = ValueRequiredTypes.None);
}

public interface IFieldDefinitionObject
{
    string Name { get; }

    bool IsBrowsable { get; set; }
}

/// <summary>
/// Named items that can also be enumerated; a name that isn't there gives an empty, ignored item.
/// </summary>
public interface IFieldsView<out T> : IEnumerable<T>
{
    T this[string name] { get; }

    bool Contains(string name);
}

/// <summary>
/// The values of an upload's fields, as filled in.
/// </summary>
public interface IFieldSet
{
    string Name { get; }

    IFieldSet Parent { get; }

    IFieldSet Root { get; }

    IFieldSetDefinition Definition { get; }

    bool IsIgnored { get; }

    /// <summary>
    /// The number of field sets in this one.
    /// </summary>
    int Count { get; }

    IFieldsView<ITargetField> BuiltinFields { get; }

    IFieldsView<ITargetField> CustomFields { get; }

    IFieldsView<ITargetField> Fields { get; }

    IFieldsView<IFieldSet> BuiltinFieldSets { get; }

    IFieldsView<IFieldSet> FieldSets { get; }

    bool Contains(string name);

    IFieldSet this[string name] { get; }
}

public interface IFieldObject
{
    string Name { get; }
}

public interface ITargetField : IFieldObject
{
    string Value { get; }

    /// <summary>
    /// The field type chosen for the value, one of the available field types.
    /// </summary>
    string SelectedType { get; }

    bool IsIgnored { get; }
}

public class UploadFileInfo
{
    public string Name { get; init; }

    public Stream Stream { get; init; }

    public long Length { get; init; }
}

public enum ValueRequiredTypes
{
    None,
    Required,
    AtLeastOne,
    OnlyOne,
    Dynamic,
    Literal,
    Indexable,
    NewDocuments,
    AtScanTime,
    System,

    No = None, NotRequired = None, Optional = None, Unspecified = None, AlwaysNotRequired = None, Allowed = None,
    NotIndexable = None,
    Mandatory = Required, ValueRequired = Required, Always = Required, AlwaysValueRequired = Required,
    MandatoryOnUpload = Required, NonEmpty = Required, AtLeastOneValueRequired = AtLeastOne,
}
