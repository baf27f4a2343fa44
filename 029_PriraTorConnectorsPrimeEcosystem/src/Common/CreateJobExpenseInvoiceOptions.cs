/*
 * Plain set of optional values describing a job expense invoice to create. Each property is
 * nullable and starts as null, and the class has no validation or defaults, so any checks must
 * happen where the values are consumed.
 */
namespace PriraTor.Connectors.PrimeEcosystem.Common
{
    internal class CreateJobExpenseInvoiceOptions
    {
        public string? InvoiceNumber { get; set; }
        public string? Description { get; set; }
        public string? JobId { get; set; }
        public string? ApprovalStatus { get; set; }
        public string? AssignedToId { get; set; }
        public string? JobExpenseInvoiceStatus { get; set; }
        public string? JobExpenseInvoiceType { get; set; }
        public decimal? Amount { get; set; }
        public DateTime? IncurredDate { get; set; }
        public DateTime? DueDate { get; set; }
        public bool? NoTax { get; set; }
        public string? AccountNumber { get; set; }
        public string? AttachementType { get; set; }
    }
}
