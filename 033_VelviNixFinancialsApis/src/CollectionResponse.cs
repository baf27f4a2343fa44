using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Linq;

namespace VelviNix.FinancialsApis;

/// <summary>
/// Server response with the specified record type. This represents a single page retrieved from a collection.
/// </summary>
/// <typeparam name="TRecord">The CLR type of server records.</typeparam>
[Serializable]
public class CollectionResponse<TRecord>
{
  /// <summary>
  /// Current set of records retrieved from the server.
  /// </summary>
  [JsonProperty("DataSet")]
  public List<TRecord> DataSet { get; set; }

  /// <summary>
  /// Total number of records in the result set.
  /// </summary>
  [JsonProperty("TotalRecordCount")]
  public int TotalRecordCount { get; set; }

  /// <summary>
  /// URI to the next page.
  /// </summary>
  [JsonProperty("Key")]
  public string Key { get; set; }

  /// <summary>
  /// List of informational, warning or error messages.
  /// </summary>
  [JsonProperty("Messages")]
  public List<MessageInfo> Messages { get; set; }
}

/// <summary>
/// Extension methods for CollectionResponse type.
/// </summary>
public static class CollectionResponseExtensions
{
  /// <summary>
  /// DataSet must not be null here, because Enumerable.Cast throws on a null source. Each record is
  /// cast to TResult, and an incompatible record throws InvalidCastException when ToList runs.
  /// </summary>
  public static CollectionResponse<TResult> Cast<TInput, TResult>(this CollectionResponse<TInput> collection)
  {
    // Messages is shared with the source response, not copied.
    return new CollectionResponse<TResult>()
    {
      DataSet = collection.DataSet.Cast<TResult>().ToList(),
      Key = collection.Key,
      Messages = collection.Messages,
      TotalRecordCount = collection.TotalRecordCount
    };
  }
}
