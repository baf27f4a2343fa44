/*
 * Carries the HTTP status, reason phrase and server error body of an unsuccessful API response,
 * and builds its message from them.
 */
using System;
using System.Linq;
using System.Net;

namespace VelviNix.FinancialsApis;

/// <summary>
/// The exception that is thrown when an API doesn't indicate success.
/// </summary>
public class ApiException : Exception
{
  /// <summary>
  /// Trailing dots are trimmed before one is appended, so "Failed." becomes "[Code] Failed." rather
  /// than "Failed..".
  /// </summary>
  public override string Message =>
    Error?.Messages?.FirstOrDefault() is MessageInfo m
      ? $"[{m.Code}] {m.Message.TrimEnd('.')}."
      : $"Server returned HTTP status {(int) StatusCode}. Error = {ReasonPhrase}.";

  public HttpStatusCode StatusCode { get; }
  public string ReasonPhrase { get; }
  public ErrorResponse Error { get; }

  public ApiException(HttpStatusCode status_code, string reason_phrase, ErrorResponse error)
  {
    StatusCode = status_code;
    ReasonPhrase = reason_phrase;
    Error = error;
  }
}
