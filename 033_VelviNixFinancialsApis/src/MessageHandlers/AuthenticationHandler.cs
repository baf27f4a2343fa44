using System.Net.Http;

namespace VelviNix.FinancialsApis.MessageHandlers;

/// <summary>
/// Adds no members to DelegatingHandler; it only gives derived handlers a shared abstract base
/// type.
/// </summary>
public abstract class AuthenticationHandler : DelegatingHandler
{
}
