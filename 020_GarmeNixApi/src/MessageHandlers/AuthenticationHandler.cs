/*
 * Abstract base for authentication handlers placed in an HttpClient delegating-handler pipeline.
 */
using Microsoft.Extensions.Logging;
using System.Net.Http;

namespace GarmeNix.Api.MessageHandlers
{
    public abstract class AuthenticationHandler : DelegatingHandler
    {
        protected AuthenticationHandler()
        {
        }
    }
}
