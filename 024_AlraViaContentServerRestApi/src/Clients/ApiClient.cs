/*
 * Wraps each JsonHttpClient call in a lambda and hands it to SendAsync, which runs it once and
 * turns the outcome or exception into a ClientResult. Where a content type is given,
 * FormUrlEncoded selects the form-url variant and any other value selects the normal body. The
 * calls that have no result return a placeholder true, so they can share SendAsync<T>.
 */
using System.IO;
using Microsoft.Extensions.Logging;

namespace AlraVia.ContentServer.Rest.Api.Clients;

/// <summary>
/// Sends requests through a JsonHttpClient and turns their outcome into a ClientResult: a 401 is
/// Unauthorised, a cancelled call Cancelled, and any other failure Error with its message.
/// </summary>
public class ApiClient
{
    private readonly ILogger _logger;
    private readonly JsonHttpClient _jsonClient;

    public ApiClient(ILogger logger, JsonHttpClient json_client)
    {
        this._logger = logger;
        this._jsonClient = json_client;
    }

    /// <summary>
    /// The path is passed as given; ApiClient adds nothing to it.
    /// </summary>
    public Task<ClientResult<TResponse>> GetAsync<TResponse>(string path, CancellationToken cancellation_token)
        => this.SendAsync(() => this._jsonClient.GetAsync<TResponse>(path, cancellation_token));

    public Task<ClientResult<TResponse>> DeleteAsync<TResponse>(string path, CancellationToken cancellation_token)
        => this.SendAsync(() => this._jsonClient.DeleteAsync<TResponse>(path, cancellation_token));

    public Task<ClientResult<Stream>> GetStreamAsync(string path, CancellationToken cancellation_token)
        => this.SendAsync(() => this._jsonClient.GetStreamAsync(path, cancellation_token));

    /// <summary>
    /// An upload file can be null, which sends the request without a file part.
    /// </summary>
    public Task<ClientResult<TResponse>> PostAsync<TRequest, TResponse>(string path, TRequest request, UploadFile? upload_file, CancellationToken cancellation_token)
        => this.SendAsync(() => this._jsonClient.PostAsync<TRequest, TResponse>(path, request, upload_file, cancellation_token));

    /// <summary>
    /// Any content type other than FormUrlEncoded takes the normal-body path.
    /// </summary>
    public Task<ClientResult<TResponse>> PostAsync<TRequest, TResponse>(string path, TRequest request, ContentType content_type, CancellationToken cancellation_token)
        => this.SendAsync(() => content_type == ContentType.FormUrlEncoded
            ? this._jsonClient.PostWithFormUrlBodyAsync<TRequest, TResponse>(path, request, cancellation_token)
            : this._jsonClient.PostWithNormalBodyAsync<TRequest, TResponse>(path, request, cancellation_token));

    public Task<ClientResult<TResponse>> PutAsync<TRequest, TResponse>(string path, TRequest request, ContentType content_type, CancellationToken cancellation_token)
        => this.SendAsync(() => content_type == ContentType.FormUrlEncoded
            ? this._jsonClient.PutWithFormUrlBodyAsync<TRequest, TResponse>(path, request, cancellation_token)
            : this._jsonClient.PutWithNormalBodyAsync<TRequest, TResponse>(path, request, cancellation_token));

    /// <summary>
    /// The inner lambda returns true so SendAsync&lt;bool&gt; can run it. Its
    /// ClientResult&lt;bool&gt; is then returned as the non-generic ClientResult.
    /// </summary>
    public async Task<ClientResult> PostWithoutResultAsync<TRequest>(string path, TRequest request, ContentType content_type, CancellationToken cancellation_token)
        => await this.SendAsync(async () =>
        {
            await (content_type == ContentType.FormUrlEncoded
                ? this._jsonClient.PostWithFormUrlBodyWithoutResultAsync(path, request, cancellation_token)
                : this._jsonClient.PostWithNormalBodyWithoutResultAsync(path, request, cancellation_token)).ConfigureAwait(false);
            // Placeholder value only; the caller sees just the success or failure.
            return true;
        }).ConfigureAwait(false);

    public async Task<ClientResult> PutWithoutResultAsync<TRequest>(string path, TRequest request, ContentType content_type, CancellationToken cancellation_token)
        => await this.SendAsync(async () =>
        {
            await (content_type == ContentType.FormUrlEncoded
                ? this._jsonClient.PutWithFormUrlBodyWithoutResultAsync(path, request, cancellation_token)
                : this._jsonClient.PutWithNormalBodyWithoutResultAsync(path, request, cancellation_token)).ConfigureAwait(false);
            return true;
        }).ConfigureAwait(false);

    /// <summary>
    /// The order of the catch clauses matters: a 401 ApiException is matched first, so other
    /// ApiExceptions fall through to the general Error case. Because send() runs inside the try,
    /// exceptions thrown before the task starts are caught too.
    /// </summary>
    private async Task<ClientResult<T>> SendAsync<T>(Func<Task<T>> send)
    {
        try
        {
            return ClientResult.Ok(await send().ConfigureAwait(false));
        }
        catch (ApiException exception) when (exception.StatusCode == System.Net.HttpStatusCode.Unauthorized)
        {
            return ClientResult.Unauthorised(exception.Message);
        }
        catch (OperationCanceledException exception)
        {
            return ClientResult.Cancel(exception.Message);
        }
        catch (Exception exception)
        {
            // Only this general case is logged; unauthorised and cancelled outcomes are returned
            // without a log entry.
            this._logger.LogWarning(exception, "Request failed: {Message}", exception.Message);
            return ClientResult.Error(exception.Message);
        }
    }
}
