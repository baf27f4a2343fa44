/*
 * Request body for creating an accounts payable invoice, written under the DataMember names.
 * InvoiceNumber and JobId are always written, even as null. Every other member has
 * EmitDefaultValue = false, so it is left out while it holds its type's default, which is null for
 * all of them. When Newtonsoft.Json writes the two dates, it runs them through
 * IsoDateOnlyConverter.
 */
using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace PriraTor.Connectors.PrimeEcosystem.Api.Models.Requests;

[DataContract]
public class CreateAccountsPayableInvoice
{
    /// <summary>
    /// No EmitDefaultValue = false here, so an unset invoice number goes out as "invoiceNumber":
    /// null.
    /// </summary>
    [DataMember(Name = "invoiceNumber")]
    public string InvoiceNumber { get; set; }

    [DataMember(Name = "jobId")]
    public string JobId { get; set; }

    [DataMember(Name = "workOrderId", EmitDefaultValue = false)]
    public string WorkOrderId { get; set; }

    [DataMember(Name = "accountsPayableInvoiceStatus", EmitDefaultValue = false)]
    public string AccountsPayableInvoiceStatusName { get; set; }

    [DataMember(Name = "accountNumber", EmitDefaultValue = false)]
    public string AccountNumber { get; set; }

    /// <summary>
    /// Nullable, so an explicit 0 is still sent; only null counts as the default and is omitted.
    /// </summary>
    [DataMember(Name = "amount", EmitDefaultValue = false)]
    public decimal? Amount { get; set; }

    /// <summary>
    /// An explicit false is sent as well; only null leaves "noTax" out of the body.
    /// </summary>
    [DataMember(Name = "noTax", EmitDefaultValue = false)]
    public bool? NoTax { get; set; }

    [JsonConverter(typeof(IsoDateOnlyConverter))]
    [DataMember(Name = "invoicedDate", EmitDefaultValue = false)]
    public DateTime? InvoicedDate { get; set; }

    [JsonConverter(typeof(IsoDateOnlyConverter))]
    [DataMember(Name = "dueDate", EmitDefaultValue = false)]
    public DateTime? DueDate { get; set; }

    [DataMember(Name = "approvalStatus", EmitDefaultValue = false)]
    public string ApprovalStatus { get; set; }

    [DataMember(Name = "approvalNote", EmitDefaultValue = false)]
    public string ApprovalNote { get; set; }

    /// <summary>
    /// The JSON name comes from the DataMember attribute, not from the property's own spelling.
    /// </summary>
    [DataMember(Name = "attachmentId", EmitDefaultValue = false)]
    public string AttachementId { get; set; }
}
