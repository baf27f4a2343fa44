/*
 * Message handler that puts an HTTP Basic Authorization header on each request it sends, then
 * passes the request on to the base handler's SendAsync.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using VelviNix.FinancialsApis.MessageHandlers;

namespace PriraTor.Connectors.VelviNix.Financials.Authentication;

public class BasicAuthenticationHandler : AuthenticationHandler
{
    public string Username { get; set; }

    public string Password { get; set; }



    protected override Task<HttpResponseMessage> SendAsync( HttpRequestMessage request, CancellationToken cancellation_token )
    {
        // Username and Password are read at send time, so later changes apply to later requests;
        // they are joined as "user:pass", and the UTF-8 bytes are Base64-encoded, so "a" and "b"
        // give "YTpi".
        var credentials = Convert.ToBase64String( Encoding.UTF8.GetBytes( Username + ":" + Password ) );
        request.Headers.Authorization = new AuthenticationHeaderValue( "Basic", credentials );

        return base.SendAsync( request, cancellation_token );
    }
}
