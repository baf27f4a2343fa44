/*
 * Builds the Basic Authorization header sent to the OAuth token endpoint. The factory is given
 * OAuth2AuthenticationOptions and pairs their client id and secret with the repository id it was
 * built with. The appender it returns then sets that header on each request message passed to
 * AddAuthorisation.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using PriraTor.WebApps.Connectors.Authentication.OAuth2;

namespace PriraTor.Connectors.NetDocuments.Authentication
{
    internal class ClientCredentialsTokenEndpointAuthorisationAppender : ITokenEndpointAuthorisationAppender
    {
        private readonly string _clientId;
        private readonly string _clientSecret;
        private readonly string _repositoryId;

        public ClientCredentialsTokenEndpointAuthorisationAppender(string client_id, string client_secret, string repository_id)
        {
            _clientId = client_id;
            _clientSecret = client_secret;
            _repositoryId = repository_id;
        }

        public void AddAuthorisation(HttpRequestMessage message)
        {
            // A pipe joins the client id and repository id, and a colon puts the secret after
            // them. Client "abc", repository "R1" and secret "s" give "abc|R1:s", which is UTF-8
            // encoded and then base64 encoded.
            var decoded_authorisation = $"{_clientId}|{_repositoryId}:{_clientSecret}";

            var encoded_authorisation = Convert.ToBase64String(Encoding.UTF8.GetBytes(decoded_authorisation));

            // Assigning the header replaces any Authorization header already on the message.
            message.Headers.Authorization = new AuthenticationHeaderValue("Basic", encoded_authorisation);
        }
    }

    public class ClientCredentialsTokenEndpointAuthorisationAppenderFactory : ITokenEndpointAuthorisationAppenderFactory
    {
        private readonly string _repositoryId;

        public ClientCredentialsTokenEndpointAuthorisationAppenderFactory(string repository_id)
        {
            _repositoryId = repository_id;
        }

        public ITokenEndpointAuthorisationAppender Create(OAuth2AuthenticationOptions options)
        {
            return new ClientCredentialsTokenEndpointAuthorisationAppender(options.ClientId, options.ClientSecret, _repositoryId);
        }
    }
}
