using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.WebApps.Connectors.Authentication.OAuth2;
using PriraTor.WebApps.Connectors.Http.MessageHandlers;
using Microsoft.Extensions.Logging;

namespace PriraTor.WebApps.Connectors.Http.Authentication;


/// <summary>
/// Bearer token authentication handler for OAuth2 access and ID tokens
/// </summary>
public sealed class BearerTokenAuthenticationHandler(IOAuth2AuthenticationHandler authentication_handler, BearerTokenTypes token_type, ILogger logger) : AuthenticationHandler
{
	private readonly IOAuth2AuthenticationHandler _authenticationHandler = authentication_handler;
	private readonly BearerTokenTypes _tokenType = token_type;
	private readonly ILogger _logger = logger;

	/// <summary>
	/// Sends the request message with OAuth2 authentication
	/// </summary>
	protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellation_token)
	{
		// The header is set on this same request object, so a second send reuses it with a
		// replaced Authorization header.
		HttpResponseMessage response = await SendAuthorisedAsync(request, cancellation_token).ConfigureAwait(false);

		// If the response is unauthorised (401) then refresh/renew the token and try again
		if (response.StatusCode == HttpStatusCode.Unauthorized)
		{
			// Renew the token before retrying the request
			await _authenticationHandler.InvalidateTokenAsync(cancellation_token).ConfigureAwait(false);

			// Resend with renewed access token
			response.Dispose();
			response = await SendAuthorisedAsync(request, cancellation_token).ConfigureAwait(false);
		}

		return response;
	}

	private async Task<HttpResponseMessage> SendAuthorisedAsync(HttpRequestMessage request, CancellationToken cancellation_token)
	{
		// Get the OAuth token
		string? token = await GetTokenValueOrNull(cancellation_token).ConfigureAwait(false);

		// Set the authorisation header
		request.Headers.Authorization = token is not null ? new("Bearer", token) : null;

		// Send the request
		return await base.SendAsync(request, cancellation_token).ConfigureAwait(false);
	}

	/// <summary>
	/// Returns null, and logs a warning, when there is no token, when the token carries an error
	/// code, or when the chosen value is blank.
	/// </summary>
	private async Task<string?> GetTokenValueOrNull(CancellationToken cancellation_token)
	{
		// Get the latest token
		IOAuth2Token? token = await _authenticationHandler.GetOrRenewTokenAsync(cancellation_token).ConfigureAwait(false);

		if (token == null)
		{
			_logger.LogWarning("OAuth token is null");
			return null;
		}

		if (!string.IsNullOrEmpty(token.ErrorCode))
		{
			_logger.LogWarning("OAuth token has error: Code='{ErrorCode:l}' Description='{description:l}'", token.ErrorCode, token.ErrorDescription);
			return null;
		}

		string? token_value = _tokenType switch
		{
			BearerTokenTypes.AccessToken => token.AccessToken,
			BearerTokenTypes.IdToken => token.AdditionalProperties?.GetValueOrDefault("id_token") as string,
			_ => throw new UnreachableException($"Token type {_tokenType} is not supported"),
		};

		// Whitespace-only values count as missing, so "Bearer " with no usable token is never
		// sent.
		if (string.IsNullOrWhiteSpace(token_value))
		{
			_logger.LogWarning("OAuth token value is null or whitespace. TokenType={token_type}", _tokenType);
			return null;
		}

		return token_value;
	}

}
