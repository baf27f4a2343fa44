
/*
 * Carries one selection code record: its code, type, descriptions and status, three narration
 * lines and twenty user fields. Json.NET fills the narration and user fields from the upper-case
 * keys in their attributes, while the first five properties have no attribute and are matched by
 * their own names.
 */
namespace VelviNix.FinancialsApis.DataModel.Models;

/// <summary>
/// Without attributes, Description, SelectionType, ShortDescription, StatusCode and SelectionCode
/// are read from keys equal to their names; Json.NET falls back to a case-insensitive match, so
/// DESCRIPTION or STATUSCODE still fill them, but an underscored key such as SELECTION_TYPE would
/// not and leaves null. The user fields are typed object, so their content keeps its JSON shape: a
/// string stays a string, a number such as 5 arrives as a boxed Int64, and a nested object or array
/// arrives as a JObject or JArray, so callers must check the type before casting.
/// </summary>
[Serializable]
public class SelectionCodeDetail : BaseModel, ISelectionCodeDetail, IReadModel
{
    #region Interface properties
    /// <inheritdoc />
    public string? Description { get; set; }

    /// <inheritdoc />
    public string? SelectionType { get; set; }

    /// <inheritdoc />
    public string? ShortDescription { get; set; }

    /// <inheritdoc />
    public string? StatusCode { get; set; }

    /// <inheritdoc />
    public string? SelectionCode { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("NARRATION1")]
    public string? Narration1 { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("NARRATION2")]
    public string? Narration2 { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("NARRATION3")]
    public string? Narration3 { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("USERFLD1")]
    public object? UserField1 { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("USERFLD2")]
    public object? UserField2 { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("USERFLD3")]
    public object? UserField3 { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("USERFLD4")]
    public object? UserField4 { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("USERFLD5")]
    public object? UserField5 { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("USERFLD6")]
    public object? UserField6 { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("USERFLD7")]
    public object? UserField7 { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("USERFLD8")]
    public object? UserField8 { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("USERFLD9")]
    public object? UserField9 { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("USERFLD10")]
    public object? UserField10 { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("USERFLD11")]
    public object? UserField11 { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("USERFLD12")]
    public object? UserField12 { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("USERFLD13")]
    public object? UserField13 { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("USERFLD14")]
    public object? UserField14 { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("USERFLD15")]
    public object? UserField15 { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("USERFLD16")]
    public object? UserField16 { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("USERFLD17")]
    public object? UserField17 { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("USERFLD18")]
    public object? UserField18 { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("USERFLD19")]
    public object? UserField19 { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("USERFLD20")]
    public object? UserField20 { get; set; }
    #endregion Interface properties
}
