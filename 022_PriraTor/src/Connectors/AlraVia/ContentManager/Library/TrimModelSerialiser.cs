/*
 * Turns a JSON object into a dictionary-derived model type, for the raw deserialisers that
 * TrimClientFactory registers. ToDictionary reads the key type from the base class and converts
 * each JSON key and value in turn. Values declared as ITrimProperty are resolved to a TrimProperty
 * type whose type argument is named inside the JSON value, then read by reflection with a generic
 * Get method.
 */
using IXVEVO.GARROLOR.ServiceModel;
using Microsoft.Extensions.Logging;
using ServiceStack;
using ServiceStack.Text;
using System.Collections;
using System.Reflection;

namespace PriraTor.Connectors.AlraVia.ContentManager.Library;

internal static class TrimModelSerialiser
{
    public static T ToDictionary<T, TP>(string json) where T : IDictionary, new()
    {
        T dictionary = new();
        // T must derive directly from a generic base such as Dictionary<K,V>; index 0 of that
        // base's arguments is the key type.
        Type[] keyValueTypes = typeof(T).BaseType!.GetGenericArguments();

        var jsonObj = JsonObject.Parse(json);
        foreach (var key in jsonObj.Keys)
        {
            var propertyKey = GetPropertyKey(key, keyValueTypes[0]);

            // Keys that cannot be mapped to the enum come back null, and that entry is dropped.
            if (propertyKey is not null)
            {
                var propertyValue = GetPropertyValue<TP>(jsonObj, key);

                dictionary.Add(propertyKey, propertyValue!);
            }
        }

        return dictionary;
    }

    private static object? GetPropertyKey(string jsonKey, Type keyType)
    {
        if (keyType.IsEnum)
        {
            // The name check is case-sensitive, so the case-insensitive Parse only ever sees exact
            // names.
            if (System.Enum.GetNames(keyType).Contains(jsonKey))
            {
                return System.Enum.Parse(keyType, jsonKey, true);
            }
            else
            {
                return null;
            }
        }

        return jsonKey;
    }

    private static TP GetPropertyValue<TP>(JsonObject jsonObject, string key)
    {
        var methodInfo = GetTrimPropertyMethodInfo<TP>(jsonObject, key);

        if (methodInfo is not null)
        {
            return (TP)methodInfo.Invoke(jsonObject, [jsonObject, key, null])!;
        }

        return jsonObject.Get<TP>(key);
    }

    private static MethodInfo? GetTrimPropertyMethodInfo<TP>(JsonObject jsonObject, string key)
    {
        if (typeof(TP) == typeof(ITrimProperty))
        {
            // For "x[[System.Int32]]" the split gives "x", "System.Int32" and "", so valueType is
            // System.Int32; a value without brackets gives one part and falls back to Get<TP>.
            var valueParts = jsonObject.Get<string>(key).Split(["[[", "]]"], StringSplitOptions.None);

            if (valueParts.Length > 1)
            {
                var valueType = valueParts[1];

                var genericTP = typeof(Database).Assembly.GetType($"HP.GARROLOR.ServiceModel.TrimProperty`1[[{valueType}]]");

                var getMethodInfo = typeof(JsonExtensions).GetMethods(BindingFlags.Static | BindingFlags.Public)
                    .Where(x => x.Name == "Get").Where(x => x.IsGenericMethod).First();

                return getMethodInfo.MakeGenericMethod(genericTP!);
            }
        }

        return null;
    }
}
