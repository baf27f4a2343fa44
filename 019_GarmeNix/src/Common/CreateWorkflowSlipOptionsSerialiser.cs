/*
 * Turns workflow slip options into one line of workflow id, owner id, name prefix and comment
 * joined by a spaced double-bar delimiter, and rebuilds options from such a line, keeping only the
 * ids of the workflow and owner references.
 */
using System.Diagnostics.CodeAnalysis;

namespace GarmeNix.Common;

internal class CreateWorkflowSlipOptionsSerialiser
{
    private const string Delimiter = "||";

    [SuppressMessage("ReSharper", "ConstantConditionalAccessQualifier")]
    public string Serialise(CreateWorkflowSlipOptions slipOptions)
    {
        var workflowDefinition = slipOptions!.Workflow.Id;
        var slipOwner = slipOptions.Owner?.Id;
        var prefix = slipOptions.NamePrefix;
        var comment = slipOptions.Comment;

        var str = new string[] { workflowDefinition, slipOwner, prefix, comment };
        return string.Join($" {Delimiter} ", str);
    }

    public CreateWorkflowSlipOptions Deserialise(string input)
    {
        // Splitting on the bare delimiter and trimming removes the padding Serialise adds; e.g.
        // "W1 ||  || p || c" gives W1, empty, p, c, and the empty owner becomes a null Owner
        // below.
        var split = input.Split([Delimiter], StringSplitOptions.None)
            .Select(s => s.Trim())
            .ToArray();
        // ElementAtOrDefault yields null for absent parts, so shorter input leaves the later
        // fields null.
        var workflowDefinitionId = split.ElementAtOrDefault(0);
        var slipOwnerId = split.ElementAtOrDefault(1);
        
        return new CreateWorkflowSlipOptions
        {
            Workflow = new WorkflowRef(workflowDefinitionId, null),
            Owner = string.IsNullOrEmpty(slipOwnerId) ? null : new SlipOwnerRef(slipOwnerId, null),
            NamePrefix = split.ElementAtOrDefault(2),
            Comment = split.ElementAtOrDefault(3)
        };
    }
}
