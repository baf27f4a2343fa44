using PriraTor.WebApps.Connectors.Common;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Connectors.SharePointOnline.Actions.Upload;

/// <summary>
/// Base class for a model to be parsed from a multivalue field.
/// </summary>
internal abstract class ModelBase<TObjectFields>
    where TObjectFields : struct, Enum
{
    readonly int _keyNumber;
    readonly ILogger _logger;

    /// <summary>
    /// Indexed values that contain values that are Raw values or objects representing a valid SP object
    /// </summary>
    readonly Dictionary<TObjectFields, object> _fieldValues;

    /// <summary>
    /// Indexed values that contain only the raw string value
    /// </summary>
    readonly Dictionary<TObjectFields, string> _rawFieldValues;

    /// <summary>
    /// Class to store values stored in a multi-value field
    /// </summary>
    internal ModelBase(int keyNumber, ILogger logger)
    {
        _keyNumber = keyNumber;
        _fieldValues = [];
        _rawFieldValues = [];
        _logger = logger;
    }

    protected void ParseAndRemoveFields(List<FieldValue> fieldValues)
    {
        // Iterating backwards keeps the remaining indexes valid while RemoveAt shrinks the list.
        for (int i = fieldValues.Count() - 1; i >= 0; i--)
        {
            var field = fieldValues[i];
            // Peek leaves the key in the queue, so unrecognised fields keep their full path for
            // the caller.
            if (EnumUtil.TryGetValue(field.Keys.Peek(), out TObjectFields objectField))
            {
                // Parse values and add to object model
                AddFieldValue(objectField, field);

                // Remove value from list as it has been parsed
                fieldValues.RemoveAt(i);
            }
        }
    }

    /// <summary>
    /// Gets the index of this instance of a workflow
    /// </summary>
    internal int KeyNumber => _keyNumber;

    internal Dictionary<TObjectFields, object> FieldValues => _fieldValues;

    internal void AddFieldValue(TObjectFields objectField, FieldValue fieldValue)
    {
        AddFieldValue(objectField, fieldValue.FieldName, fieldValue.RawValue, fieldValue.Value);
    }

    internal void AddFieldValue(TObjectFields objectField, string fieldName, string textValue, object parsedValue)
    {
        _logger.LogDebug($"Added object field: SourceField='{fieldName}'; Value='{textValue}'");
        // Dictionary.Add throws on a duplicate field, so the same field given twice for one object
        // fails the parse.
        _fieldValues.Add(objectField, parsedValue);
        _rawFieldValues.Add(objectField, textValue);
    }
}
