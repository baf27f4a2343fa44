/*
 * Wraps a JSON HTTP client built from a base URI, a logger and an optional HttpClient, and exposes
 * one typed call per remote endpoint. Each call posts its request to a fixed relative path through
 * that single shared client and returns the deserialized response, so all calls share the client's
 * base URI and lifetime. Disposing this wrapper disposes the inner client once.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using VelviNix.FinancialsApis.SendInvoiceData;
using VelviNix.FinancialsApis.WebServices.Models;

namespace VelviNix.FinancialsApis.WebServices;

public class WebServicesClient : IDisposable
{
    /// <summary>
    /// Created in the constructor and disposed only through Dispose(true); each of the four
    /// endpoint methods goes through it.
    /// </summary>
    private readonly JsonHttpClient _jsonClient;

    public WebServicesClient(Uri base_uri, ILogger logger, HttpClient? http_client)
    {
        _jsonClient = new(base_uri, logger, http_client);
    }

    /// <summary>
    /// The fourth PostAsync argument is null in all four calls; ConfigureAwait(false) lets the
    /// continuation run without the caller's synchronization context.
    /// </summary>
    public async Task<DocumentImportResponse> ItpLoadDocumentFile(DocumentImportRequest request, CancellationToken cancellation_token)
        => await _jsonClient.PostAsync<DocumentImportRequest, DocumentImportResponse>("Api/WS/v1/ImportedDocumentTr/LoadDocumentFile", request, null, cancellation_token).ConfigureAwait(false);

    public async Task<SendInvoiceResponse> TalletiaSendInvoiceData(SendInvoiceRequest request, CancellationToken cancellation_token)
        => await _jsonClient.PostAsync<SendInvoiceRequest, SendInvoiceResponse>("Api/WS/v1/InvoiceImport/Save", request, null, cancellation_token).ConfigureAwait(false);

    public async Task<ValidateAccountNumberByLedgerNameResult> ValidateAccountNumberByLedgerName(ValidateAccountNumberByLedgerNameRequest request, CancellationToken cancellationToken)
        => await _jsonClient.PostAsync<ValidateAccountNumberByLedgerNameRequest, ValidateAccountNumberByLedgerNameResult>("Api/T1/WS/v1/Ledger/ValidateAccountNumberByLedgerName", request, null, cancellationToken).ConfigureAwait(false);

    public async Task<ValidateAccountNumberByChartNameResult> ValidateAccountNumberByChartName(ValidateAccountNumberByChartNameRequest request, CancellationToken cancellation_token)
        => await _jsonClient.PostAsync<ValidateAccountNumberByChartNameRequest, ValidateAccountNumberByChartNameResult>("Api/T1/WS/v1/Ledger/ValidateAccountNumberByChartName", request, null, cancellation_token).ConfigureAwait(false);

    public bool IsDisposed { get; private set; } = false;

    protected virtual void Dispose(bool disposing)
    {
        // The flag makes any Dispose call after the first do nothing.
        if (!IsDisposed)
        {
            // With disposing false, only the flag is set and the inner client is not touched.
            if (disposing)
            {
                _jsonClient.Dispose();
            }

            IsDisposed = true;
        }
    }

    public void Dispose()
    {
        // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
        Dispose(disposing: true);
    }
}
