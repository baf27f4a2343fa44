/*
 * Models the upload fields a connector declares and the filled-in values sent with an upload, and
 * links the two. FieldSetDefinition is a tree of fields and child sets, plus a lazily made
 * Templates set whose children are the templates; building a set from a template copies the
 * template's lists and records its name. FieldSet parses the JSON value tree, giving each set a
 * bare definition that holds only its name and template name. Locate walks a FieldSet's parent
 * chain to find the full definition. FieldsView gives case-insensitive lookup with a fallback, so
 * FieldSet reads a missing field as an ignored one and a missing set as an empty ignored set.
 */
using System.Collections;
using System.Text.Json;
using PriraTor.WebApps.Connectors.Sdk.Actions.Upload;

namespace PriraTor.WebApps.Connectors;

/// <summary>
/// The program's upload field definitions: what GetBuiltinUploadFieldsAsync and
/// GetCustomUploadFieldsAsync declare.
/// </summary>
public sealed class FieldSetDefinition(string name, string templateName = null) : IFieldSetDefinition, IFieldTemplates, ICustomFields
{
    private readonly List<FieldDefinition> _fields = new();
    private readonly List<FieldSetDefinition> _fieldSets = new();
    /// <summary>
    /// Null until Templates is first read, and shared by reference with sets copied from this one
    /// and with NewCustomFields.
    /// </summary>
    private FieldSetDefinition _templates;

    public string Name { get; } = name;

    public string TemplateName { get; } = templateName;

    public IEnumerable<string> AvailableFieldTypes { get; set; }

    public bool AllowArbitraryFieldNameEntry { get; set; }

    public bool IsMulti { get; private init; }

    public ValueRequiredTypes ValueRequired { get; private init; }

    public IReadOnlyList<FieldDefinition> Fields => _fields;

    public IReadOnlyList<FieldSetDefinition> ChildFieldSets => _fieldSets;

    /// <summary>
    /// The templates are the children of the Templates set, meaning whatever AddFieldSet added
    /// through it. When none exist, an empty list is returned.
    /// </summary>
    public IReadOnlyList<FieldSetDefinition> TemplateDefinitions => _templates?._fieldSets ?? new List<FieldSetDefinition>();

    public IFieldTemplates Templates => _templates ??= new FieldSetDefinition("Templates");

    /// <summary>
    /// The fallback returns null, so a missing name gives null here, unlike in FieldSet's views.
    /// </summary>
    public IFieldsView<IFieldSetDefinition> FieldSets => new FieldsView<IFieldSetDefinition>(_fieldSets, s => s.Name, n => null);

    /// <summary>
    /// Counts fields and child sets together, while FieldSet.Count counts only child sets.
    /// </summary>
    public int Count => _fields.Count + _fieldSets.Count;

    public bool Contains(string name)
        => _fields.Any(f => string.Equals(f.Name, name, StringComparison.OrdinalIgnoreCase))
           || _fieldSets.Any(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase));

    /// <summary>
    /// Names are not checked for duplicates; Contains and lookups find the first match.
    /// </summary>
    public IFieldDefinitionObject AddField(string name, string defaultValue = null, bool required = false, IEnumerable<string> uploadFieldTypes = null, string displayFieldType = null, int minLength = 0, int maxLength = 0, ValueRequiredTypes valueRequired = ValueRequiredTypes.None)
    {
        var field = new FieldDefinition
        {
            Name = name, DefaultValue = defaultValue, Required = required, UploadFieldTypes = uploadFieldTypes?.ToList(),
            DisplayFieldType = displayFieldType, MinLength = minLength, MaxLength = maxLength, ValueRequired = valueRequired
        };
        _fields.Add(field);
        return field;
    }

    public IFieldSetDefinition AddFieldSet(string name, IEnumerable<string> uploadFieldTypes = null, bool isMulti = false, ValueRequiredTypes valueRequired = ValueRequiredTypes.None)
    {
        var fieldSet = new FieldSetDefinition(name) { AvailableFieldTypes = uploadFieldTypes?.ToList(), IsMulti = isMulti, ValueRequired = valueRequired };
        _fieldSets.Add(fieldSet);
        return fieldSet;
    }

    /// <summary>
    /// The template must be a FieldSetDefinition or the cast throws. The copy is shallow:
    /// FieldDefinition and child set objects are shared with the template, but later additions to
    /// either list do not appear in the other. ValueRequired comes from the argument, not from the
    /// template.
    /// </summary>
    public IFieldSetDefinition AddFieldSet(string name, IFieldSetDefinition template, ValueRequiredTypes valueRequired = ValueRequiredTypes.None)
    {
        var source = (FieldSetDefinition)template;
        var fieldSet = new FieldSetDefinition(name, source.Name)
        {
            AvailableFieldTypes = source.AvailableFieldTypes, AllowArbitraryFieldNameEntry = source.AllowArbitraryFieldNameEntry,
            IsMulti = source.IsMulti, ValueRequired = valueRequired
        };
        fieldSet._fields.AddRange(source._fields);
        fieldSet._fieldSets.AddRange(source._fieldSets);
        fieldSet._templates = source._templates;
        _fieldSets.Add(fieldSet);
        return fieldSet;
    }

    /// <summary>
    /// The definition, below this root, of a field set being filled in: sets made from a template
    /// are found among the templates of the set above.
    /// </summary>
    public FieldSetDefinition Locate(IFieldSet fieldSet)
    {
        // The root of the value tree maps to this definition, so Locate is called on the root
        // definition.
        if (fieldSet.Parent == null)
        {
            return this;
        }

        // Parents are resolved first, and a null at any level makes every set below it resolve to
        // null.
        var parent = Locate(fieldSet.Parent);
        return fieldSet.Definition.TemplateName != null
            ? parent?.TemplateDefinitions.FirstOrDefault(t => string.Equals(t.Name, fieldSet.Definition.TemplateName, StringComparison.OrdinalIgnoreCase))
            : parent?._fieldSets.FirstOrDefault(s => string.Equals(s.Name, fieldSet.Name, StringComparison.OrdinalIgnoreCase));
    }

    /// <summary>
    /// An empty set of custom fields that sees this definition's templates.
    /// </summary>
    public FieldSetDefinition NewCustomFields() => new("CustomFields") { _templates = _templates };

    /// <summary>
    /// Builds an anonymous tree for serialisation, describing child sets and templates recursively;
    /// fields are given as their definition objects.
    /// </summary>
    public object Describe() => new
    {
        Name, TemplateName, AvailableFieldTypes, AllowArbitraryFieldNameEntry, IsMulti, ValueRequired,
        Fields,
        FieldSets = _fieldSets.Select(s => s.Describe()),
        Templates = TemplateDefinitions.Select(s => s.Describe())
    };
}

public sealed class FieldDefinition : IFieldDefinitionObject
{
    public string Name { get; init; }

    public string DefaultValue { get; init; }

    public bool Required { get; init; }

    public IReadOnlyList<string> UploadFieldTypes { get; init; }

    public string DisplayFieldType { get; init; }

    public int MinLength { get; init; }

    public int MaxLength { get; init; }

    public ValueRequiredTypes ValueRequired { get; init; }

    public bool IsBrowsable { get; set; }
}

/// <summary>
/// Named items that can be enumerated; a missing name gives the fallback.
/// </summary>
public sealed class FieldsView<T>(IEnumerable<T> items, Func<T, string> nameOf, Func<string, T> missing) : IFieldsView<T>
{
    /// <summary>
    /// Falls back to missing(name) when no item matches, so lookups can be chained without null
    /// checks.
    /// </summary>
    public T this[string name] => items.FirstOrDefault(i => string.Equals(nameOf(i), name, StringComparison.OrdinalIgnoreCase)) ?? missing(name);

    public bool Contains(string name) => items.Any(i => string.Equals(nameOf(i), name, StringComparison.OrdinalIgnoreCase));

    /// <summary>
    /// Enumerates the underlying sequence on every call, so views over Concat or Where reflect the
    /// current lists.
    /// </summary>
    public IEnumerator<T> GetEnumerator() => items.GetEnumerator();

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
}

public sealed class TargetField : ITargetField
{
    public string Name { get; init; }

    public string Value { get; init; }

    public string SelectedType { get; init; }

    public bool IsIgnored { get; init; }
}

/// <summary>
/// The filled-in values of an upload, read from JSON:
/// { "fields": { "Name": "value" or { "value", "type", "ignored" } }, "customFields": { ... },
///   "fieldSets": { "Name": { "template", "ignored", "fields", "customFields", "fieldSets" } } }.
/// Field sets made from a template are the custom ones; the others are built in.
/// </summary>
public sealed class FieldSet : IFieldSet
{
    private readonly List<TargetField> _builtinFields = new();
    private readonly List<TargetField> _customFields = new();
    private readonly List<FieldSet> _fieldSets = new();

    /// <summary>
    /// Root is copied from the parent, or is this set at the top. Definition is a bare one, with no
    /// fields, holding the name and template name that Locate uses.
    /// </summary>
    private FieldSet(string name, FieldSet parent, string templateName, bool isIgnored)
    {
        Name = name;
        Parent = parent;
        Root = parent?.Root ?? this;
        Definition = new FieldSetDefinition(name, templateName);
        IsIgnored = isIgnored;
    }

    public string Name { get; }

    public IFieldSet Parent { get; }

    public IFieldSet Root { get; }

    public IFieldSetDefinition Definition { get; }

    public bool IsIgnored { get; }

    /// <summary>
    /// Counts child sets only, not fields.
    /// </summary>
    public int Count => _fieldSets.Count;

    public IFieldsView<ITargetField> BuiltinFields => new FieldsView<ITargetField>(_builtinFields, f => f.Name, MissingField);

    public IFieldsView<ITargetField> CustomFields => new FieldsView<ITargetField>(_customFields, f => f.Name, MissingField);

    /// <summary>
    /// Built-in fields come before custom ones, so a name found in both lists resolves to the
    /// built-in field.
    /// </summary>
    public IFieldsView<ITargetField> Fields => new FieldsView<ITargetField>(_builtinFields.Concat(_customFields), f => f.Name, MissingField);

    /// <summary>
    /// Sets with no template name are the built-in ones; templated sets show only in FieldSets.
    /// </summary>
    public IFieldsView<IFieldSet> BuiltinFieldSets => new FieldsView<IFieldSet>(_fieldSets.Where(s => s.Definition.TemplateName == null), s => s.Name, MissingSet);

    public IFieldsView<IFieldSet> FieldSets => new FieldsView<IFieldSet>(_fieldSets, s => s.Name, MissingSet);

    public IFieldSet this[string name] => FieldSets[name];

    public bool Contains(string name) => Fields.Contains(name) || FieldSets.Contains(name);

    /// <summary>
    /// The field set at a path of field set names below this one.
    /// </summary>
    public IFieldSet Find(IEnumerable<string> path) => path.Aggregate((IFieldSet)this, (set, name) => set.FieldSets[name]);

    /// <summary>
    /// A value that is not an object, such as null or a string, gives an empty set that has no
    /// template and is not ignored.
    /// </summary>
    public static FieldSet Read(JsonElement json, string name = "", FieldSet parent = null)
    {
        bool isObject = json.ValueKind == JsonValueKind.Object;
        var fieldSet = new FieldSet(name, parent, isObject ? ReadString(json, "template") : null, isObject && ReadBool(json, "ignored"));
        if (!isObject)
        {
            return fieldSet;
        }

        ReadFields(json, "fields", fieldSet._builtinFields);
        ReadFields(json, "customFields", fieldSet._customFields);
        if (json.TryGetProperty("fieldSets", out var sets) && sets.ValueKind == JsonValueKind.Object)
        {
            // Child sets keep the JSON property order, and each one is read with this set as its
            // parent.
            foreach (var set in sets.EnumerateObject())
            {
                fieldSet._fieldSets.Add(Read(set.Value, set.Name, fieldSet));
            }
        }

        return fieldSet;
    }

    private static void ReadFields(JsonElement json, string property, List<TargetField> fields)
    {
        if (!json.TryGetProperty(property, out var values) || values.ValueKind != JsonValueKind.Object)
        {
            return;
        }

        foreach (var field in values.EnumerateObject())
        {
            // The short form "Name": "x" gives Value "x" with no type and not ignored. A number 5
            // gives "5".
            fields.Add(field.Value.ValueKind == JsonValueKind.Object
                ? new TargetField
                {
                    Name = field.Name, Value = ReadString(field.Value, "value"), SelectedType = ReadString(field.Value, "type"),
                    IsIgnored = ReadBool(field.Value, "ignored")
                }
                : new TargetField { Name = field.Name, Value = AsString(field.Value) });
        }
    }

    private static string ReadString(JsonElement json, string property)
        => json.TryGetProperty(property, out var value) ? AsString(value) : null;

    private static bool ReadBool(JsonElement json, string property)
        => json.TryGetProperty(property, out var value) && value.ValueKind == JsonValueKind.True;

    private static string AsString(JsonElement value) => value.ValueKind switch
    {
        JsonValueKind.String => value.GetString(),
        JsonValueKind.Null or JsonValueKind.Undefined => null,
        _ => value.GetRawText()
    };

    /// <summary>
    /// A missing field is ignored and has a null Value.
    /// </summary>
    private static ITargetField MissingField(string name) => new TargetField { Name = name, IsIgnored = true };

    /// <summary>
    /// The missing set has this set as parent and is ignored, but it is not added to _fieldSets, so
    /// Count and enumeration do not change.
    /// </summary>
    private IFieldSet MissingSet(string name) => new FieldSet(name, this, null, true);
}
