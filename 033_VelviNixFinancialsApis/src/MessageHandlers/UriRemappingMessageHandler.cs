/*
 * Passes every request through IUrlMapper before handing it to the next handler, so the rest of
 * the chain sends to the mapped address.
 */
using System.Net.Http;

namespace VelviNix.FinancialsApis.MessageHandlers;

internal class UriRemappingMessageHandler : DelegatingHandler
{
    private readonly IUrlMapper _urlMapper;

    public UriRemappingMessageHandler(IUrlMapper url_mapper)
    {
        _urlMapper = url_mapper;
    }

    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellation_token)
    {
        // The request is changed in place, so inner handlers and the caller's request object both
        // carry the mapped URI.
        request.RequestUri = _urlMapper.Map(request.RequestUri);

        return await base.SendAsync(request, cancellation_token)
            .ConfigureAwait(false);
    }
}
