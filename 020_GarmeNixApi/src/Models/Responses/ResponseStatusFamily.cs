using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace GarmeNix.Api.Models.Responses
{
    /// <summary>
    /// Constants defining high level categories of response codes, e.g. "INFORMATIONAL", "SUCCESSFUL", "REDIRECTION" etc.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum ResponseStatusFamily
    {
        /// <summary>
        /// Indicates a provisional response represented by a 1xx status code.
        /// </summary>
        [EnumMember(Value = "INFORMATIONAL")]
        Informational,

        /// <summary>
        /// Indicates the successful receipt, understanding and acceptance of an incoming message represented by a 2xx status code.
        /// </summary>
        [EnumMember(Value = "SUCCESSFUL")]
        Successful,

        /// <summary>
        /// Indicates that further action is required by the caller to complete the request and is represented by a 3xx status code.
        /// </summary>
        [EnumMember(Value = "REDIRECTION")]
        Redirection,

        /// <summary>
        /// Indicates that the caller has made issued an invalid request, or supplied incorrect identification, and is represented by a 4xx status code.
        /// </summary>
        [EnumMember(Value = "CLIENT_ERROR")]
        ClientError,

        /// <summary>
        /// Indicates that the server has failed to carry out a valid request and is represented by a 5xx status code.
        /// </summary>
        [EnumMember(Value = "SERVER_ERROR")]
        ServerError,

        /// <summary>
        /// An unknown status code has been returned by the server and the caller should examine the status code to determine the response.
        /// </summary>
        [EnumMember(Value = "OTHER")]
        Other
    }
}
