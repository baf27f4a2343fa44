// Stands in for ServiceStack.JsonHttpClient and ServiceStack.WebServiceException (ServiceStack's
// HTTP client, not served by any registry): the members the connector 022 calls. Requests go
// through System.Net.Http.HttpClient; JSON is written and read by ServiceStack.Text.
using System.Collections.Specialized;
using System.Net.Http.Headers;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using ServiceStack.Text;

namespace ServiceStack
{
    public class JsonHttpClient : IDisposable
    {
        /// <summary>
        /// Must be set before the first request, since SendAsync uses it as given and never creates
        /// one; ServiceStack's own client builds an HttpClient for itself when none has been set.
        /// </summary>
        public HttpClient HttpClient { get; set; }

        /// <summary>Headers sent with every request.</summary>
        public NameValueCollection Headers { get; } = new();

        public bool AlwaysSendBasicAuthHeader { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string BaseUri { get; set; }

        public void SetBaseUri(string baseUri) => BaseUri = baseUri;

        public Task<T> GetAsync<T>(string relativeOrAbsoluteUrl, CancellationToken token = default) =>
            SendAsync<T>(HttpMethod.Get, relativeOrAbsoluteUrl, null, token);

        public Task<T> PostAsync<T>(string relativeOrAbsoluteUrl, object request, CancellationToken token = default) =>
            SendAsync<T>(HttpMethod.Post, relativeOrAbsoluteUrl,
                new StringContent(JsonSerializer.SerializeToString(request, request.GetType()), Encoding.UTF8, MimeTypes.Json), token);

        public Task<T> PostFileAsync<T>(string relativeOrAbsoluteUrl, Stream fileToUpload, string fileName,
            string mimeType = null, string fieldName = "file", CancellationToken token = default)
        {
            var content = new MultipartFormDataContent();
            content.Add(FileContent(fileToUpload, fileName, mimeType ?? MimeTypes.GetMimeType(fileName), fieldName));
            return SendAsync<T>(HttpMethod.Post, relativeOrAbsoluteUrl, content, token);
        }

        /// <summary>Sends the request DTO's values as form fields beside the file.</summary>
        public Task<T> PostFileWithRequestAsync<T>(string relativeOrAbsoluteUrl, Stream fileToUpload, string fileName,
            object request, string fieldName = "file", CancellationToken token = default)
        {
            var content = new MultipartFormDataContent();
            var fields = HttpUtility.ParseQueryString(QueryStringSerializer.SerializeToString(request));
            foreach (string key in fields)
            {
                content.Add(new StringContent(fields[key]), $"\"{key}\"");
            }
            content.Add(FileContent(fileToUpload, fileName, MimeTypes.GetMimeType(fileName), fieldName));
            return SendAsync<T>(HttpMethod.Post, relativeOrAbsoluteUrl, content, token);
        }

        /// <summary>
        /// The absolute URL of the request DTO's [Route] for the method: the route whose variables the
        /// DTO fills, the one with the most of them first; else ServiceStack's /json/reply/{Type}.
        /// </summary>
        public string ResolveTypedUrl(string httpMethod, object requestDto)
        {
            var type = requestDto.GetType();
            var path = type.GetCustomAttributes<RouteAttribute>()
                .Where(r => r.Verbs == null || r.Verbs.Split(',').Any(v => v.Trim().Equals(httpMethod, StringComparison.OrdinalIgnoreCase)))
                .Select(r => FillRoute(r.Path, requestDto))
                .Where(p => p.Path != null)
                .OrderByDescending(p => p.Variables)
                .Select(p => p.Path)
                .FirstOrDefault() ?? "/json/reply/" + type.Name;
            return ToAbsoluteUrl(path);
        }

        public void Dispose() => HttpClient?.Dispose();

        private static (string Path, int Variables) FillRoute(string route, object dto)
        {
            var variables = 0;
            var missing = false;
            var path = Regex.Replace(route, @"\{(\w+)\*?\}", m =>
            {
                var value = dto.GetType().GetProperty(m.Groups[1].Value, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase)?.GetValue(dto);
                missing |= value == null;
                variables++;
                return Uri.EscapeDataString(value?.ToString() ?? "");
            });
            return (missing ? null : path, variables);
        }

        private static StreamContent FileContent(Stream file, string fileName, string mimeType, string fieldName)
        {
            var content = new StreamContent(file);
            content.Headers.ContentDisposition = new ContentDispositionHeaderValue("form-data") { Name = $"\"{fieldName}\"", FileName = $"\"{fileName}\"" };
            content.Headers.ContentType = MediaTypeHeaderValue.Parse(mimeType);
            return content;
        }

        private string ToAbsoluteUrl(string url) =>
            url.StartsWith("http:") || url.StartsWith("https:") ? url : BaseUri.CombineWith(url);

        private async Task<T> SendAsync<T>(HttpMethod method, string url, HttpContent content, CancellationToken token)
        {
            using var request = new HttpRequestMessage(method, ToAbsoluteUrl(url)) { Content = content };
            request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(MimeTypes.Json));
            foreach (string name in Headers)
            {
                request.Headers.TryAddWithoutValidation(name, Headers[name]);
            }
            // Credentials go out only when AlwaysSendBasicAuthHeader is set, and a 401 answer
            // simply throws here; ServiceStack's client, when a user name and password are set,
            // also sends the request again with them after a 401 challenge.
            if (AlwaysSendBasicAuthHeader && UserName != null)
            {
                request.Headers.Authorization = new AuthenticationHeaderValue("Basic",
                    Convert.ToBase64String(Encoding.UTF8.GetBytes($"{UserName}:{Password}")));
            }

            using var response = await HttpClient.SendAsync(request, token).ConfigureAwait(false);
            var body = await response.Content.ReadAsStringAsync(token).ConfigureAwait(false);
            if (!response.IsSuccessStatusCode)
            {
                throw new WebServiceException(response.ReasonPhrase, body) { StatusCode = (int)response.StatusCode };
            }
            return JsonSerializer.DeserializeFromString<T>(body);
        }
    }

    /// <summary>
    /// An error answer. Message is the ResponseStatus message the server sent, else the status
    /// description.
    /// </summary>
    public class WebServiceException(string statusDescription, string responseBody) : Exception(statusDescription)
    {
        public int StatusCode { get; set; }
        public string ResponseBody { get; } = responseBody;

        public override string Message =>
            (ResponseBody?.TrimStart().StartsWith('{') == true
                ? JsonObject.Parse(ResponseBody).Object("ResponseStatus")?.Get("Message")
                : null) ?? base.Message;
    }
}
