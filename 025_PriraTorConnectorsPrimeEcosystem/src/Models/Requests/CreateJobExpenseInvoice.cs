/*
 * Request body for creating a job expense invoice, serialised under the JSON names given in the
 * DataMember attributes. Under the DataContract opt-in only attributed members are written. Where
 * EmitDefaultValue is false, a member left null is omitted from the JSON entirely. InvoiceNumber
 * and JobId lack that setting, so they are written even when null.
 */
using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace PriraTor.Connectors.PrimeEcosystem.Api.Models.Requests;

[DataContract]
public class CreateJobExpenseInvoice
{
    [DataMember(Name = "invoiceNumber")]
    public string InvoiceNumber { get; set; }

    [DataMember(Name = "description", EmitDefaultValue = false)]
    public string Description { get; set; }

    [DataMember(Name = "jobId")]
    public string JobId { get; set; }

    [DataMember(Name = "assignedToId", EmitDefaultValue = false)]
    public string AssignedToId { get; set; }

    [DataMember(Name = "jobExpenseInvoiceStatusId", EmitDefaultValue = false)]
    public string JobExpenseInvoiceStatusId { get; set; }

    /// <summary>
    /// The C# name ends in Name, but the JSON key is jobExpenseInvoiceStatus, and the key is what
    /// gets sent; the same holds for the type name below.
    /// </summary>
    [DataMember(Name = "jobExpenseInvoiceStatus", EmitDefaultValue = false)]
    public string JobExpenseInvoiceStatusName { get; set; }

    [DataMember(Name = "jobExpenseInvoiceTypeId", EmitDefaultValue = false)]
    public string JobExpenseInvoiceTypeId { get; set; }

    [DataMember(Name = "jobExpenseInvoiceType", EmitDefaultValue = false)]
    public string JobExpenseInvoiceTypeName { get; set; }

    [DataMember(Name = "accountNumber", EmitDefaultValue = false)]
    public string AccountNumber { get; set; }

    [DataMember(Name = "itemCode", EmitDefaultValue = false)]
    public string ItemCode { get; set; }

    /// <summary>
    /// Being nullable, an unset amount is omitted, while an explicit 0 differs from the default
    /// null and is still sent; NoTax works the same way, so false is sent.
    /// </summary>
    [DataMember(Name = "amount", EmitDefaultValue = false)]
    public decimal? Amount { get; set; }

    [DataMember(Name = "noTax", EmitDefaultValue = false)]
    public bool? NoTax { get; set; }

    /// <summary>
    /// Newtonsoft.Json uses IsoDateOnlyConverter for this value instead of its default DateTime
    /// format; a null date is omitted before the converter is involved.
    /// </summary>
    [JsonConverter(typeof(IsoDateOnlyConverter))]
    [DataMember(Name = "incurredDate", EmitDefaultValue = false)]
    public DateTime? IncurredDate { get; set; }

    [JsonConverter(typeof(IsoDateOnlyConverter))]
    [DataMember(Name = "dueDate", EmitDefaultValue = false)]
    public DateTime? DueDate { get; set; }

    [DataMember(Name = "approvalStatus", EmitDefaultValue = false)]
    public string ApprovalStatus { get; set; }

    [DataMember(Name = "approvalNote", EmitDefaultValue = false)]
    public string ApprovalNote { get; set; }

    /// <summary>
    /// The property name is spelled AttachementId, but it serialises under the key "attachmentId".
    /// </summary>
    [DataMember(Name = "attachmentId", EmitDefaultValue = false)]
    public string AttachementId { get; set; }
}
