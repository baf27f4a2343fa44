/*
 * Holds two optional OAuth endpoint addresses, authorization and token.
 */
using System;

namespace GarmeNix.Api.Authentication;

public record OAuthEndpoints
{
    public Uri? AuthEndpoint { get; init; }

    public Uri? TokenEndpoint { get; init; }
}
