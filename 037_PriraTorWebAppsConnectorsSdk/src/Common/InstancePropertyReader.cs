using System.Reflection;

namespace PriraTor.WebApps.Connectors.Common;

/// <summary>
/// Reads a property of an object by a path such as "Address/City". A null anywhere along the path
/// gives null.
/// </summary>
public class InstancePropertyReader
{
    private readonly string[] _path;
    private readonly BindingFlags _flags;

    public InstancePropertyReader(string propertyPath, char[] separators = null, bool ignoreCase = false)
    {
        _path = propertyPath.Split(separators ?? new[] { '.' }, StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
        _flags = BindingFlags.Public | BindingFlags.Instance | (ignoreCase ? BindingFlags.IgnoreCase : 0);
    }

    public InstancePropertyReader(string propertyPath, char separator) : this(propertyPath, new[] { separator })
    {
    }

    public object ReadValue(object instance)
    {
        foreach (var name in _path)
        {
            if (instance == null)
            {
                return null;
            }

            var property = instance.GetType().GetProperty(name, _flags)
                ?? throw new ArgumentException($"{instance.GetType().Name} has no property '{name}'");
            instance = property.GetValue(instance);
        }

        return instance;
    }

    /// <summary>
    /// The type of the property at the end of the path, nullable types unwrapped; null when the
    /// path doesn't resolve.
    /// </summary>
    public Type DeterminePropertyType(Type type)
    {
        foreach (var name in _path)
        {
            type = type?.GetProperty(name, _flags)?.PropertyType;
        }

        return type == null ? null : Nullable.GetUnderlyingType(type) ?? type;
    }
}
