// Stands in for Blackbaud's SKY API client library (Blackbaud.SkyApi.AccountsPayable: the Accounts
// Payable API client and its models; not served by any registry). Calls
// https://api.sky.blackbaud.com/accountspayable/v1.
namespace Blackbaud.SkyApi.AccountsPayable;

public class AccountsPayableApi(HttpClient httpClient) : ApiClient(httpClient, "https://api.sky.blackbaud.com/accountspayable/v1/")
{
    public Task<ApiCollectionOfMediaType> ListAccountsPayableMediaTypesAsync(CancellationToken cancellationToken = default)
        => GetAsync<ApiCollectionOfMediaType>("mediatypes", null, cancellationToken);

    public Task<CustomFieldOptionsCollection> ListInvoiceCustomFieldsAsync(CancellationToken cancellationToken = default)
        => GetAsync<CustomFieldOptionsCollection>("invoices/customfields", null, cancellationToken);

    public Task<List<TransactionCode>> ListTransactionCodesAsync(CancellationToken cancellationToken = default)
        => GetAsync<List<TransactionCode>>("transactioncodes", null, cancellationToken);

    public Task<List<TransactionCodeValue>> ListTransactionCodeValuesSingleTransactionCodeAsync(int transactionCodeId, CancellationToken cancellationToken = default)
        => GetAsync<List<TransactionCodeValue>>($"transactioncodes/{transactionCodeId}/values", null, cancellationToken);

    public Task<ApiCollectionOfVendorSummary> ListVendorsAsync(int? offset = null, int? limit = null, string vendorName = null, string status = null, CancellationToken cancellationToken = default)
        => GetAsync<ApiCollectionOfVendorSummary>("vendors", new() { ["offset"] = offset, ["limit"] = limit, ["vendor_name"] = vendorName, ["status"] = status }, cancellationToken);

    public Task<Vendor> GetVendorAsync(int vendorId, CancellationToken cancellationToken = default)
        => GetAsync<Vendor>($"vendors/{vendorId}", null, cancellationToken);

    public Task<Vendor1099Info> Get1099InfoSingleVendorAsync(int vendorId, CancellationToken cancellationToken = default)
        => GetAsync<Vendor1099Info>($"vendors/{vendorId}/1099information", null, cancellationToken);

    public Task<ApiCollectionOfInvoiceSummary> ListInvoicesAsync(int? offset = null, int? limit = null, string vendorName = null, string invoiceNumber = null, CancellationToken cancellationToken = default)
        => GetAsync<ApiCollectionOfInvoiceSummary>("invoices", new() { ["offset"] = offset, ["limit"] = limit, ["vendor_name"] = vendorName, ["invoice_number"] = invoiceNumber }, cancellationToken);

    public Task<PostResponse> CreateInvoiceAsync(CreateInvoice invoice, CancellationToken cancellationToken = default)
        => PostAsync<PostResponse>("invoices", JsonBody(invoice), cancellationToken);

    /// <summary>
    /// A link attachment goes alone; a physical one with its file, as multipart form data.
    /// </summary>
    public Task<PostResponse> CreateInvoiceAttachmentAsync(Attachment attachment, Stream file, CancellationToken cancellationToken = default)
    {
        var content = new MultipartFormDataContent { { JsonBody(attachment), "attachment" } };
        if (file != null)
        {
            var part = new StreamContent(file);
            part.Headers.ContentType = new(attachment.File?.ContentType ?? "application/octet-stream");
            content.Add(part, "file", attachment.File?.FileName ?? attachment.Name ?? "file");
        }

        return PostAsync<PostResponse>("invoices/attachments", content, cancellationToken);
    }
}

public class ApiCollectionOfMediaType : ApiCollectionOf<MediaType>;

public class ApiCollectionOfVendorSummary : ApiCollectionOf<VendorSummary>;

public class ApiCollectionOfInvoiceSummary : ApiCollectionOf<InvoiceSummary>;

public class PostResponse
{
    public int? RecordId { get; set; }
}

public class MediaType
{
    public int Id { get; set; }

    public string Name { get; set; }
}

public class CustomFieldOptionsCollection
{
    public List<CustomFieldOptions> Results { get; set; } = new();
}

public class CustomFieldOptions
{
    public string Name { get; set; }

    public List<string> TableValues { get; set; } = new();
}

public class TransactionCode
{
    public int? TransactionCodeId { get; set; }

    public string Name { get; set; }
}

public class TransactionCodeValue
{
    public int Id { get; set; }

    public string Name { get; set; }

    public string Value { get; set; }
}

public class VendorSummary
{
    public int VendorId { get; set; }

    public string VendorName { get; set; }

    public string CustomerNumber { get; set; }
}

public class Vendor : VendorSummary;

public class Vendor1099Info
{
    public int VendorId { get; set; }

    public List<VendorDefaultBoxNumber> DefaultBoxNumbers { get; set; }
}

public class VendorDefaultBoxNumber
{
    public string Number { get; set; }

    public string State { get; set; }

    public double? Percent { get; set; }
}

public class InvoiceSummary
{
    public int VendorId { get; set; }

    public string InvoiceNumber { get; set; }
}

public class CreateInvoice
{
    public int VendorId { get; set; }

    public string InvoiceNumber { get; set; }

    public string Description { get; set; }

    public double Amount { get; set; }

    public DateTime? InvoiceDate { get; set; }

    public DateTime? DueDate { get; set; }

    public DateTime? PostDate { get; set; }

    public CreateInvoiceApprovalStatus ApprovalStatus { get; set; }

    public CreateInvoicePostStatus PostStatus { get; set; }

    public int? TaxEntityId { get; set; }

    public CreateInvoicePaymentDetails PaymentDetails { get; set; }

    public List<CreateDistribution> Distributions { get; set; }

    public List<CreateCustomField> CustomFields { get; set; }

    public List<InvoiceBoxNumber> Form1099BoxNumbers { get; set; }
}

public enum CreateInvoiceApprovalStatus { NoSelection, Submitted, Approved, Rejected }

public enum CreateInvoicePostStatus { NoSelection, NotYetPosted, DoNotPost }

public class CreateInvoicePaymentDetails
{
    public RemitToAddress RemitTo { get; set; }

    public CreateInvoicePaymentDetailsPaymentMethod? PaymentMethod { get; set; }

    public string PaidFrom { get; set; }

    public bool HoldPayment { get; set; }

    public bool CreateSeparatePayment { get; set; }
}

public class RemitToAddress
{
    public int? AddressId { get; set; }
}

public enum CreateInvoicePaymentDetailsPaymentMethod { Check, CreditCard, Eft, BankDraft }

public class CreateDistribution
{
    public string AccountNumber { get; set; }

    public double Amount { get; set; }

    public string Description { get; set; }

    public CreateDistributionTypeCode TypeCode { get; set; }

    public List<DistributionSplit> DistributionSplits { get; set; }

    public List<CreateCustomField> CustomFields { get; set; }
}

public enum CreateDistributionTypeCode { None, Discount, Tax, Freight }

public class DistributionSplit
{
    public string AccountClass { get; set; }

    public double Amount { get; set; }

    public double Percent { get; set; }

    public string UiProjectId { get; set; }

    public List<TransactionCodeValue> TransactionCodeValues { get; set; }
}

public class CreateCustomField
{
    public string FieldName { get; set; }

    public string Value { get; set; }

    public string Comments { get; set; }

    public DateTime? Date { get; set; }
}

public class InvoiceBoxNumber
{
    public string Number { get; set; }

    public string State { get; set; }

    public double Amount { get; set; }
}

public class Attachment
{
    public int ParentId { get; set; }

    public string Name { get; set; }

    public AttachmentType Type { get; set; }

    public string MediaType { get; set; }

    public string Url { get; set; }

    public AttachmentFileInfo File { get; set; }
}

public enum AttachmentType { Link, Physical }

public class AttachmentFileInfo
{
    public string FileName { get; set; }

    public string ContentType { get; set; }

    public int ContentLength { get; set; }
}
