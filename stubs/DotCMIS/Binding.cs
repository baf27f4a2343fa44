// Stands in for Apache Chemistry DotCMIS (not served by any registry): the binding, which sends a
// session's requests. Where DotCMIS speaks AtomPub, this stand-in sends JSON over HTTP to the URLs
// the repository's service document names; every request goes through the session's
// authentication provider (Authenticate before, HandleResponse after a successful answer), as
// in DotCMIS; a refused request throws CmisBaseException with the HTTP status as its Code.
using System.Net;
using System.Text.Json;
using System.Text.Json.Nodes;
using DotCMIS.Exceptions;

namespace DotCMIS.Binding
{
    public abstract class AbstractAuthenticationProvider
    {
        /// <summary>
        /// Called with each HttpWebRequest before it is sent.
        /// </summary>
        public virtual void Authenticate(object connection) { }

        /// <summary>
        /// Called with each successful HttpWebResponse.
        /// </summary>
        public virtual void HandleResponse(object connection) { }
    }

    public interface ICmisBinding
    {
        AbstractAuthenticationProvider GetAuthenticationProvider();
    }

    internal sealed class Channel(string baseUrl, AbstractAuthenticationProvider authentication) : ICmisBinding
    {
        public string BaseUrl { get; set; } = baseUrl;

        public AbstractAuthenticationProvider GetAuthenticationProvider() => authentication;

        public JsonNode Get(string path, params (string Name, string Value)[] query) => Read(Send("GET", path, query, null));

        public JsonNode Post(string path, object body, params (string Name, string Value)[] query) => Read(Send("POST", path, query, body));

        public HttpWebResponse Send(string method, string path, (string Name, string Value)[] query, object body)
        {
            var url = BaseUrl + path + (query.Length == 0 ? "" : "?" + string.Join("&", query.Select(q => q.Name + "=" + Uri.EscapeDataString(q.Value ?? ""))));
            var request = WebRequest.CreateHttp(url);
            request.Method = method;
            authentication?.Authenticate(request);
            try
            {
                if (body != null)
                {
                    var bytes = JsonSerializer.SerializeToUtf8Bytes(body);
                    request.ContentType = "application/json";
                    request.ContentLength = bytes.Length;
                    using var stream = request.GetRequestStream();
                    stream.Write(bytes);
                }

                var response = (HttpWebResponse)request.GetResponse();
                authentication?.HandleResponse(response);
                return response;
            }
            catch (WebException e) when (e.Response is HttpWebResponse failed)
            {
                using (failed)
                {
                    var content = new StreamReader(failed.GetResponseStream()).ReadToEnd();
                    string message;
                    try
                    {
                        message = JsonNode.Parse(content)?["message"]?.GetValue<string>();
                    }
                    catch (JsonException)
                    {
                        message = null;
                    }

                    throw new CmisBaseException(message ?? failed.StatusDescription, (long)failed.StatusCode, content, e);
                }
            }
            catch (WebException e)
            {
                throw new CmisBaseException(e.Message, null, null, e);
            }
        }

        private static JsonNode Read(HttpWebResponse response)
        {
            using (response)
            {
                return JsonNode.Parse(response.GetResponseStream());
            }
        }
    }
}
