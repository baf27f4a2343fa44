using System.Net.Http;

namespace PriraTor.WebApps.Connectors.Http.MessageHandlers;


/// <summary>
/// Base class for authentication message handlers
/// </summary>
public abstract class AuthenticationHandler : DelegatingHandler;
