
namespace VelviNix.FinancialsApis.DataModel.Models;

/// <summary>
/// Work task details.
/// </summary>
[Serializable]
internal sealed class WorkTaskDetails : BaseModel, IWorkTaskDetails, IReadModel
{
    /// <summary>
    ///     Gets the work task system.
    /// </summary>
    [Newtonsoft.Json.JsonProperty("WORK_SYS_NAME")]
    public required string WorkSystem { get; init; }

    /// <summary>
    ///     Gets the task number.
    /// </summary>
    [Newtonsoft.Json.JsonProperty("TASK_NBRI")]
    public required string TaskNumber { get; init; }

    /// <summary>
    ///     Gets the edited task number.
    /// </summary>
    [Newtonsoft.Json.JsonProperty("ED_TASK_NBR")]
    public required string EditedTaskNumber { get; init; }

    /// <summary>
    ///     Gets the task description.
    /// </summary>
    [Newtonsoft.Json.JsonProperty("TASK_DESCR")]
    public required string Description { get; init; }

    /// <summary>
    ///     Gets the task narration.
    /// </summary>
    [Newtonsoft.Json.JsonProperty("TASK_NARR")]
    public required string Narration { get; init; }

    /// <summary>
    ///     Gets the task status.
    /// </summary>
    [Newtonsoft.Json.JsonProperty("TASK_STATUS")]
    public required string Status { get; init; }

    /// <summary>
    ///     Gets the task status description.
    /// </summary>
    [Newtonsoft.Json.JsonProperty("TASK_STATUS_DESC")]
    public required string StatusDescription { get; init; }

    /// <summary>
    ///     Gets the task stage code.
    /// </summary>
    [Newtonsoft.Json.JsonProperty("TASK_STAGE_CODE")]
    public required string StageCode { get; init; }

    /// <summary>
    ///     Gets the task stage description.
    /// </summary>
    [Newtonsoft.Json.JsonProperty("TASK_STAGE_DESC")]
    public required string StageDescription { get; init; }

    /// <summary>
    ///     Gets the task type code.
    /// </summary>
    [Newtonsoft.Json.JsonProperty("TYPE_CODE")]
    public required string TypeCode { get; init; }

    /// <summary>
    ///     Gets the task type description.
    /// </summary>
    [Newtonsoft.Json.JsonProperty("TYPE_DESC")]
    public required string TypeDescription { get; init; }

    /// <summary>
    ///     Gets the task percent complete.
    /// </summary>
    [Newtonsoft.Json.JsonProperty("PERCENT_COMPLETE")]
    public required decimal PercentComplete { get; init; }
}
