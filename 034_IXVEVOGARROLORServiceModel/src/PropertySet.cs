using System;
using System.Reflection;
using System.Runtime.Serialization;
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
  /// <summary>
  /// A Base Class used for CM classes with Properties as per PropertyGroups.cs in the SDK
  /// and any potential derived classes that obfuscate their namespace.
  /// </summary>
  [DataContract]
  public class PropertySet : Injectable
  {
    /// <summary>
    /// An empty prefix turns off the prefix-stripping step in getProp.
    /// </summary>
    protected virtual String PropertyPrefix
    {
      get
      {
        return "";
      }
    }

    /// <summary>
    /// GetDeclaredProperty looks at one type only, so this walks up the base types by hand.
    /// </summary>
    static PropertyInfo GetProperty(TypeInfo typeInfo, String propertyName)
    {
      var thisProp = typeInfo.GetDeclaredProperty(propertyName);
      // Stops at the root type, where BaseType is null, and returns null there.
      if (thisProp == null && typeInfo.BaseType != null)
      {
        thisProp = GetProperty(typeInfo.BaseType.GetTypeInfo(), propertyName);
      }
      return thisProp;
    }

    /// <summary>
    /// Lookup order: the exact name, then the name without PropertyPrefix, then the name without
    /// the type name.
    /// </summary>
    protected PropertyInfo getProp(String id)
    {
      var t = this.GetType();
      var typeInfo = t.GetTypeInfo();
      // The exact name is tried first.
      var prop = GetProperty(typeInfo, id);
      try
      {
        // Substring throws when id is shorter than the prefix; the catch returns null instead.
        if (prop == null && PropertyPrefix.Length > 0)
        {
          var id2 = id.Substring(PropertyPrefix.Length); // trim the prefix
          prop = GetProperty(typeInfo, id2);
        }
        if (prop == null)
        {
          // For example, on type Record the id "RecordTitle" falls back to "Title".
          var l = t.Name.Length;
          // Strict less-than keeps the remaining name from being empty.
          if (l < id.Length)
          {
            prop = GetProperty(typeInfo, id.Substring(l));
          }
        }
      }
      catch
      {
      }
      // Null when no match is found; callers have to handle this.
      return prop;
    }

    public Object GetPropertyValue(String id)
    {
      var p = getProp(id);
      return GetPropertyOrFieldValue(p);
    }

    public void SetPropertyValue(String id, Object val)
    {
      var p = getProp(id);
      // Throws when the name is not found, because p is null.
      p.SetValue(this, val);
    }

    /// <summary>
    /// Unwraps property wrappers to plain values; a null prop needs type to be given.
    /// </summary>
    public Object extractActualValue(object prop, Type type = null)
    {
      if (type == null)
      {
        // Throws on null prop when type is not given.
        type = prop.GetType();
      }

      var typeInfo = typeof(TrimStringProperty).GetTypeInfo();
      // The generic test checks TrimStringProperty's own type info, not the type passed in.
      if (type == typeof(TrimStringProperty) || (typeInfo.IsGenericType && type.GetGenericTypeDefinition() == typeof(TrimProperty<>)))
      {
        if (prop != null)
        {
          // Reads Value declared on TrimStringProperty.
          PropertyInfo p = typeInfo.GetDeclaredProperty("Value");
          return p.GetValue(prop, null);
        }
      }
      if (type == typeof(TrimDateTime))
      {
        // A missing date comes back as a cleared date, never null.
        if (prop == null)
        {
          return new TrimDateTime {IsClear = true};
        }
        else
        {
          return prop;
        }
      }
      if (type == typeof(TrimProperty<decimal>))
      {
        // Client assumes always return a 0 value.
        if (prop == null)
        {
          // A missing decimal comes back as zero rather than null.
          return Decimal.Zero;
        }
      }
      // Any other simple wrapper gives its AsObject value.
      if (prop is ISimpleObjectProperty) // looks like a straight TrimProperty so return the asObject
      {
        return (prop as ISimpleObjectProperty).AsObject();
      }
      // Unknown types and nulls fall through unchanged.
      return prop;
    }

    public Object GetPropertyOrField(String propName)
    {
      // Returns the wrapper as stored, without unwrapping it.
      var p = getProp(propName);
      if (p != null)
      {
        var tpype = p.PropertyType;
        // Gives null both for a missing property and for a null value.
        return p.GetValue(this, null);
      }
      return null;
    }

    /// <summary>
    /// Null pinfo gives null rather than throwing.
    /// </summary>
    public Object GetPropertyOrField(PropertyInfo pinfo)
    {
      if (pinfo != null)
      {
        var tpype = pinfo.PropertyType;
        var p = pinfo.GetValue(this, null);
        return p;
      }
      return null;
    }
    
    // note, made it public so that the client just uses one property decoder
    // ideally there will be another method the TrimPropertyObject deserializer
    // knows about.
    public Object GetPropertyOrFieldValue(PropertyInfo pinfo)
    {
      // Null pinfo gives null, so a name that is not found is not an error.
      if (pinfo != null)
      {
        Type type = pinfo.PropertyType;
        Object prop = pinfo.GetValue(this, null);
        // Passing the declared type lets a null value still map to its default.
        return extractActualValue(prop, type);
      }
      return null;
    }
  }

  /// <summary>
  /// Convenience for indicating which objects are represented as SDK Objects.
  /// </summary>
  [AttributeUsage(AttributeTargets.Class)]
  public class SDKObjectAttribute : Attribute
  {
  }
}
