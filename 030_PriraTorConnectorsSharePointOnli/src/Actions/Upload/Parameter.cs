using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Connectors.SharePointOnline.Actions.Upload;

/// <summary>
/// Class that represents a parameter to be passed to a SharePoint workflow upon initiation
/// </summary>
internal class Parameter : ModelBase<InitiationParameterFields>
{
    /// <summary>
    /// Private constructor for a parameter object.
    /// </summary>
    Parameter(int keyNumber, ILogger logger) : base(keyNumber, logger) { }

    /// <summary>
    /// Parses a key with format "PARAMETER[i]" to create a new <see cref="Parameter"/> object from a <see cref="FieldValue"/>
    /// that represents a parameter.
    /// </summary>
    internal static Parameter Parse(
        int keyNumber, List<FieldValue> fieldValues,
        ILogger logger)
    {
        var parameter = new Parameter(keyNumber, logger);

        // Parse and remove all recognized field values.
        parameter.ParseAndRemoveFields(fieldValues);

        // Any field left over did not name an InitiationParameterFields member, so the whole
        // parameter is rejected rather than silently dropping it.
        if (fieldValues.Count > 0)
        {
            throw new Exception($"Invalid initiation parameter fields detected: \n\n{string.Join("\n", fieldValues.Select(field => field.Keys.Peek()))}");
        }

        return parameter;
    }
}
