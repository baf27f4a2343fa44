using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Extensions.Logging;

namespace PriraTor.Connectors.SharePointOnline.Actions.Upload;

/// <summary>
/// Class representing a SharePoint workflow
/// </summary>
internal class Workflow(int keyNumber, ILogger logger) : ModelBase<WorkflowFields>(keyNumber, logger)
{
    private readonly List<Parameter> _initiationParameters = [];

    internal List<Parameter> InitiationParameters => _initiationParameters;

    /// <summary>
    /// Parses a key with format "WORKFLOW[i]" to create a new <see cref="Workflow"/> object from a <see cref="FieldValue"/>
    /// that represents a workflow object.
    /// </summary>
    internal static Workflow Parse(
        int keyNumber, List<FieldValue> fieldValues, 
        ILogger logger)
    {
        var workflow = new Workflow(keyNumber, logger);

        // Parse and remove recognized child properties
        workflow.ParseAndRemoveFields(fieldValues);

        // Dequeue mutates each remaining field, removing the child key such as "Initiation
        // Parameter[2]" so the parameter sees its own field names on Peek.
        var keyGroups = fieldValues.GroupBy(field => field.Keys.Dequeue()).ToList();

        // Iterate through each remaining set of field values
        // Each should be a valid workflow field
        for (int i = keyGroups.Count() - 1; i >= 0; i--)
        {
            var keyGroup = keyGroups[i];
            var key = keyGroup.Key;
            var name = FieldValueUtility.NameFromKey(key);
            var subKeyNumber = FieldValueUtility.NumberFromKey(key);

            if (string.Equals(name, "Initiation Parameter", StringComparison.CurrentCultureIgnoreCase))
            {
                var parameterFields = keyGroup.ToList();

                workflow._initiationParameters.Add(Parameter.Parse(subKeyNumber, parameterFields, logger));
            }
            else
            {
                // One unknown group fails the whole workflow, and the message lists every
                // remaining field name, not just the bad group.
                throw new Exception($"Invalid workflow field(s) detected: \n\n{string.Join("\n", keyGroups.SelectMany(group => group.Select(field => field.FieldName)))}");
            }
        }

        // Parameters are ordered by their bracket number, since grouping and the reverse loop do
        // not keep input order; duplicates of a number are not merged.
        workflow._initiationParameters.Sort((item1, item2) => item1.KeyNumber.CompareTo(item2.KeyNumber));

        return workflow;
    }
}
