using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace VelviNix.FinancialsApis;

/// <summary>
/// Server error response.
/// </summary>
[Serializable]
public class ErrorResponse
{
  /// <summary>
  /// List of messages associated with the error.
  /// </summary>
  [JsonProperty("Messages")]
  public List<MessageInfo> Messages { get; set; }
}
