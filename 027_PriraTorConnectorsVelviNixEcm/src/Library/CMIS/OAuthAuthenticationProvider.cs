/*
 * Adapts a token handler to DotCMIS authentication. Before a request it blocks on the handler for
 * an access token and sets it as a Bearer Authorization header. After a response with status 401
 * Unauthorized, it asks the handler to invalidate its token.
 */
using System.Net;
using DotCMIS.Binding;

namespace PriraTor.Connectors.VelviNix.Ecm.Library.CMIS;

public class OAuthAuthenticationProvider : AbstractAuthenticationProvider
{
    private readonly IOAuthAuthenticationHandler _authenticationHandler;

    public OAuthAuthenticationProvider(IOAuthAuthenticationHandler authentication_handler)
    {
        _authenticationHandler = authentication_handler;
    }

    public override void Authenticate(object connection)
    {
        // Any connection that is not an HttpWebRequest, including null, raises
        // ArgumentNullException.
        var request = connection as HttpWebRequest ?? throw new ArgumentNullException(nameof(connection));
        AuthenticateCore(request);
    }

    private void AuthenticateCore(HttpWebRequest request)
    {
        var accessToken = _authenticationHandler.GetAccessTokenAsync(default).GetAwaiter().GetResult();
        request.Headers[HttpRequestHeader.Authorization] = $"Bearer {accessToken}";
    }

    public override void HandleResponse(object connection)
    {
        var response = connection as HttpWebResponse ?? throw new ArgumentNullException(nameof(connection));
        HandleResponseCore(response);
    }

    private void HandleResponseCore(HttpWebResponse response)
    {
        if (response.StatusCode == HttpStatusCode.Unauthorized)
        {
            // Invalidating here lets the handler drop the rejected token before the next
            // Authenticate call asks for one.
            _authenticationHandler.InvalidateAsync(default).GetAwaiter().GetResult();
        }
    }
}
