namespace GarmeNix.Common;

/// <summary>
/// What the Run Workflow upload field asks for: a slip of this workflow, owned by Owner (or the
/// server's default when null), named from NamePrefix.
/// </summary>
internal class CreateWorkflowSlipOptions
{
    public WorkflowRef Workflow { get; init; } = null!;
    public SlipOwnerRef? Owner { get; init; }
    public string? NamePrefix { get; init; }
    public string? Comment { get; init; }
}

internal record WorkflowRef(string Id, string? Name);

internal record SlipOwnerRef(string Id, string? Name);
