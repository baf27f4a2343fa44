using Microsoft.Extensions.Logging;

namespace PriraTor.WebApps.Connectors.Authentication.OAuth2;

public class OAuth2AuthenticationHandlerFactory(ILoggerFactory loggerFactory) : IOAuth2AuthenticationHandlerFactory
{
    public IOAuth2AuthenticationHandler Create(OAuth2AuthenticationOptions options)
        => new OAuth2AuthenticationHandler(options, new OAuth2TokenClient(loggerFactory.CreateLogger<OAuth2TokenClient>()));
}

/// <summary>
/// Keeps the last token; renews it a minute before it expires, by refresh token where there is
/// one, else by a new request.
/// </summary>
public class OAuth2AuthenticationHandler(OAuth2AuthenticationOptions options, OAuth2TokenClient tokenClient) : IOAuth2AuthenticationHandler
{
    private readonly SemaphoreSlim _lock = new(1, 1);
    private OAuth2Token _token;

    public Task<IOAuth2Token> GetCurrentTokenAsync(CancellationToken cancellationToken)
        => Task.FromResult<IOAuth2Token>(_token);

    public async Task<IOAuth2Token> GetOrRenewTokenAsync(CancellationToken cancellationToken)
    {
        await _lock.WaitAsync(cancellationToken).ConfigureAwait(false);
        try
        {
            if (_token != null && (_token.ExpiresAt == null || _token.ExpiresAt > DateTimeOffset.UtcNow.AddMinutes(1)))
            {
                return _token;
            }

            OAuth2Token token = null;
            if (!string.IsNullOrEmpty(_token?.RefreshToken))
            {
                token = await tokenClient.RefreshAsync(options, _token.RefreshToken, cancellationToken).ConfigureAwait(false);
                if (!token.IsError && token.RefreshToken == null && options.ReuseRefreshTokens)
                {
                    token = new OAuth2Token
                    {
                        AccessToken = token.AccessToken, TokenType = token.TokenType, RefreshToken = _token.RefreshToken,
                        Scope = token.Scope, ExpiresAt = token.ExpiresAt, AdditionalProperties = token.AdditionalProperties
                    };
                }
            }

            if (token == null || token.IsError)
            {
                token = await tokenClient.RequestTokenAsync(options, cancellationToken).ConfigureAwait(false);
            }

            _token = token.IsError ? null : token;
            return _token;
        }
        finally
        {
            _lock.Release();
        }
    }

    public Task InvalidateTokenAsync(CancellationToken cancellationToken)
    {
        _token = null;
        return Task.CompletedTask;
    }
}
