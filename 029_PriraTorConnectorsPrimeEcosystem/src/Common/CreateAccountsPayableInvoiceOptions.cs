/*
 * Plain set of optional values describing an accounts-payable invoice to create. Every property is
 * nullable, so a caller sets only what it knows and everything else stays null; the class holds no
 * logic or defaults.
 */
namespace PriraTor.Connectors.PrimeEcosystem.Common
{
    internal class CreateAccountsPayableInvoiceOptions
    {
        public string? InvoiceNumber { get; set; }
        public string? JobId { get; set; }
        public string? AccountsPayableInvoiceStatus { get; set; }
        public string? ApprovalStatus { get; set; }
        public string? ApprovalNote { get; set; }
        public string? WorkOrderId { get; set; }
        public decimal? Amount { get; set; }
        public DateTime? DueDate { get; set; }
        public bool? NoTax { get; set; }
        public DateTime? InvoicedDate { get; set; }
        public string? AttachementType { get; set; }
        public string? AccountNumber { get; set; }
        public string? AttachmentName { get; set; }
    }
}
