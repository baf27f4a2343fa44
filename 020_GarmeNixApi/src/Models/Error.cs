/*
 * Holds an error payload read from or written to JSON under the keys code, message and requestId.
 */
using Newtonsoft.Json;

namespace GarmeNix.Api.Models;

public class Error
{
    [JsonProperty("code")]
    public string Code { get; set; } = null!;

    [JsonProperty("message")]
    public string Message { get; set; } = null!;

    [JsonProperty("requestId")]
    public string Requestid { get; set; } = null!;
}
