using System.CodeDom.Compiler;
using Newtonsoft.Json;

namespace PriraTor.TalviTra.WebApi.AccountsPayable
{
    [GeneratedCode("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class AccountsPayableModuleParametersData 
    {
        [JsonProperty("moduleReference", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? ModuleReference { get; set; }
        
        [JsonProperty("reconciliationReference", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? ReconciliationReference { get; set; }
        
        [JsonProperty("externalDocumentAdvice", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? ExternalDocumentAdvice { get; set; }
        
        [JsonProperty("externalDocumentRejection", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? ExternalDocumentRejection { get; set; }
        
        [JsonProperty("workflowDeterminationCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? WorkflowDeterminationCode { get; set; }
        
        [JsonProperty("invoiceAttachmentType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? InvoiceAttachmentType { get; set; }
        
        [JsonProperty("defaultRequisitionType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? DefaultRequisitionType { get; set; }
        
        [JsonProperty("chequeControlAccount", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? ChequeControlAccount { get; set; }
        
        [JsonProperty("chequeReversalAccount", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? ChequeReversalAccount { get; set; }
        
        [JsonProperty("userName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? UserName { get; set; }
        
        [JsonProperty("historyDisplay", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? HistoryDisplay { get; set; }
        
        [JsonProperty("invoiceApprovalFlag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? InvoiceApprovalFlag { get; set; }
        
        [JsonProperty("approvalPasswordRequired", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? ApprovalPasswordRequired { get; set; }
        
        [JsonProperty("goodsReceiptRequired", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? GoodsReceiptRequired { get; set; }
        
        [JsonProperty("autoNumberAccount", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? AutoNumberAccount { get; set; }
        
        [JsonProperty("enableTransactionDocumentLinking", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? EnableTransactionDocumentLinking { get; set; }
        
        [JsonProperty("chequeFormat", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? ChequeFormat { get; set; }
        
        [JsonProperty("multipleFundCheques", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? MultipleFundCheques { get; set; }
        
        [JsonProperty("narrationsFlagCreditor", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? NarrationsFlagCreditor { get; set; }
        
        [JsonProperty("narrationsFlagNonCreditor", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? NarrationsFlagNonCreditor { get; set; }
        
        [JsonProperty("standingInvoices", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? StandingInvoices { get; set; }
        
        [JsonProperty("externalDocumentTiming", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? ExternalDocumentTiming { get; set; }
        
        [JsonProperty("bankFormat", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? BankFormat { get; set; }
        
        [JsonProperty("gstValueOverride", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? GstValueOverride { get; set; }
        
        [JsonProperty("defaultTheApprovalFlag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? DefaultTheApprovalFlag { get; set; }
        
        [JsonProperty("checkDuplicateInvoices", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? CheckDuplicateInvoices { get; set; }
        
        [JsonProperty("defaultOfficerRolefromOrder", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? DefaultOfficerRolefromOrder { get; set; }
        
        [JsonProperty("emailCopyEfttoSender", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? EmailCopyEfttoSender { get; set; }
        
        [JsonProperty("multipleAlternateOfficersAllowed", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? MultipleAlternateOfficersAllowed { get; set; }
        
        [JsonProperty("varianceMethod", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? VarianceMethod { get; set; }
        
        [JsonProperty("approveOwnInvoicesAllowed", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? ApproveOwnInvoicesAllowed { get; set; }
        
        [JsonProperty("authorityeProcurementFlag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? AuthorityeProcurementFlag { get; set; }
        
        [JsonProperty("multipleGstPeriods", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? MultipleGstPeriods { get; set; }
        
        [JsonProperty("approvalType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? ApprovalType { get; set; }
        
        [JsonProperty("approvalMethod", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? ApprovalMethod { get; set; }
        
        [JsonProperty("defaultPostingDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? DefaultPostingDate { get; set; }
        
        [JsonProperty("displayBankDetails", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? DisplayBankDetails { get; set; }
        
        [JsonProperty("approvalLimitsNetofGst", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? ApprovalLimitsNetofGst { get; set; }
        
        [JsonProperty("printVouchertoCrystal", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? PrintVouchertoCrystal { get; set; }
        
        [JsonProperty("currentYear", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? CurrentYear { get; set; }
        
        [JsonProperty("oncostCategory", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? OncostCategory { get; set; }
        
        [JsonProperty("approvalStructure", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ApprovalStructure { get; set; }
        
        [JsonProperty("warrantMessageId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? WarrantMessageId { get; set; }
        
        [JsonProperty("privatePlantHireCategory", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? PrivatePlantHireCategory { get; set; }
        
        [JsonProperty("permissionsLinkType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? PermissionsLinkType { get; set; }
        
        [JsonProperty("defaultResource", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? DefaultResource { get; set; }
        
        [JsonProperty("workflowDocumentType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? WorkflowDocumentType { get; set; }
        
        [JsonProperty("workflowLinkType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? WorkflowLinkType { get; set; }
        
        [JsonProperty("taxAccountId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? TaxAccountId { get; set; }
        
        [JsonProperty("nextStandingInvoiceNumber", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? NextStandingInvoiceNumber { get; set; }
        
        [JsonProperty("nextAccountNumber", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? NextAccountNumber { get; set; }
        
        [JsonProperty("lastBatchNumber", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? LastBatchNumber { get; set; }
        
        [JsonProperty("electronicFundsTransferId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ElectronicFundsTransferId { get; set; }
        
        [JsonProperty("chequeLines", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ChequeLines { get; set; }
        
        [JsonProperty("approvalHierarchy", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ApprovalHierarchy { get; set; }
        
        [JsonProperty("disputeMemoType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? DisputeMemoType { get; set; }
        
        [JsonProperty("noOrderMemoType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? NoOrderMemoType { get; set; }
        
        [JsonProperty("priceVarianceMemoType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? PriceVarianceMemoType { get; set; }
        
        [JsonProperty("authorisingOfficer", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? AuthorisingOfficer { get; set; }
        
        [JsonProperty("quantityVarianceMemoType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? QuantityVarianceMemoType { get; set; }
        
        [JsonProperty("exemptOrderMemoType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ExemptOrderMemoType { get; set; }
        
        [JsonProperty("heldInvoiceToPostedLinkType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? HeldInvoiceToPostedLinkType { get; set; }
        
        [JsonProperty("invoiceMaintenanceAdministrator", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? InvoiceMaintenanceAdministrator { get; set; }
        
        [JsonProperty("standardWithholdingTaxPercent", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? StandardWithholdingTaxPercent { get; set; }
        
        [JsonProperty("noTaxFileWithholdingTaxPercent", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? NoTaxFileWithholdingTaxPercent { get; set; }
        
        [JsonProperty("withholdingTaxValueRounding", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? WithholdingTaxValueRounding { get; set; }
        
        [JsonProperty("minimumChequeAmount", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? MinimumChequeAmount { get; set; }
        
        [JsonProperty("valuePercentagePositive", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? ValuePercentagePositive { get; set; }
        
        [JsonProperty("valueAmountPositive", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? ValueAmountPositive { get; set; }
        
        [JsonProperty("valuePercentageNegative", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? ValuePercentageNegative { get; set; }
        
        [JsonProperty("valueAmountNegative", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? ValueAmountNegative { get; set; }
        
        [JsonProperty("quantityPercentage", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? QuantityPercentage { get; set; }
        
        [JsonProperty("createdDateTime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? CreatedDateTime { get; set; }
        
        [JsonProperty("modifiedDateTime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? ModifiedDateTime { get; set; }
        
        [JsonProperty("modifiedOperatorId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ModifiedOperatorId { get; set; }
        
        [JsonProperty("notifyAlternates", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? NotifyAlternates { get; set; }
        
        [JsonProperty("extractCreditNotes", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? ExtractCreditNotes { get; set; }
        
        [JsonProperty("autoPopulateChequeNumber", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? AutoPopulateChequeNumber { get; set; }
        
        [JsonProperty("nonReportableGstCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? NonReportableGstCode { get; set; }
        
        [JsonProperty("numberApprovalsRequired", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? NumberApprovalsRequired { get; set; }
        
        [JsonProperty("approvalMessageNumber", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ApprovalMessageNumber { get; set; }
        
        [JsonProperty("rejectPaymentMemoType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? RejectPaymentMemoType { get; set; }
        
        [JsonProperty("quotesLinkType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? QuotesLinkType { get; set; }
        
        [JsonProperty("approvalOfficerRole", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ApprovalOfficerRole { get; set; }
        
        [JsonProperty("lineValueGstOverrideTolerance", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? LineValueGstOverrideTolerance { get; set; }
        
        [JsonProperty("defaultRequisitionerId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? DefaultRequisitionerId { get; set; }
        
        [JsonProperty("defaultPosition", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string? DefaultPosition { get; set; }
    
        public string ToJson() {
            return JsonConvert.SerializeObject(this, new JsonSerializerSettings());
        }
        
        public static AccountsPayableModuleParametersData? FromJson(string data) {
            return JsonConvert.DeserializeObject<AccountsPayableModuleParametersData>(data, new JsonSerializerSettings());
        }
    }
}
