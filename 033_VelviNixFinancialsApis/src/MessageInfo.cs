/*
 * Holds one server notification (its code, text and type) read from JSON; IsError classifies it by
 * its type.
 */
using System;
using Newtonsoft.Json;

namespace VelviNix.FinancialsApis;

/// <summary>
/// Represents an informational, warning or error message.
/// </summary>
public class MessageInfo
{
  [JsonProperty("code")]
  public required string Code { get; init; }

  [JsonProperty("Message")]
  public required string Message { get; init; }

  [JsonProperty("NotificationType")]
  public required string NotificationType { get; init; }

  /// <summary>
  /// The match ignores case, so "error" or "ERROR" also counts as an error.
  /// </summary>
  public bool IsError => string.Equals(NotificationType, "Error", StringComparison.CurrentCultureIgnoreCase);
}
