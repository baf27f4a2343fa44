/*
 * An authentication handler with no behaviour of its own beyond its base class.
 */
using GarmeNix.Api.MessageHandlers;

namespace GarmeNix.Api.Authentication
{
    public class NullAuthenticationHandler : AuthenticationHandler
    {
        public NullAuthenticationHandler() : base()
        {
        }
    }
}
