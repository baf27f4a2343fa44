namespace PriraTor.TalviTra.WebApi.AccountsPayable
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class CreditorData
    {
        [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Id { get; set; }
    
        [Newtonsoft.Json.JsonProperty("nameAddressId1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? NameAddressId1 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("nameAddressId2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? NameAddressId2 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("nameAddressId3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? NameAddressId3 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("nameAddressId4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? NameAddressId4 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("careOfNameAddressId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CareOfNameAddressId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("addressingFlag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AddressingFlag { get; set; }
    
        [Newtonsoft.Json.JsonProperty("postalAddressFlag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PostalAddressFlag { get; set; }
    
        [Newtonsoft.Json.JsonProperty("customerNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CustomerNumber { get; set; }
    
        [Newtonsoft.Json.JsonProperty("leadTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? LeadTime { get; set; }
    
        [Newtonsoft.Json.JsonProperty("eftFlag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EftFlag { get; set; }
    
        [Newtonsoft.Json.JsonProperty("remittanceAdvicePeriod", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? RemittanceAdvicePeriod { get; set; }
    
        [Newtonsoft.Json.JsonProperty("bankBsbNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BankBsbNumber { get; set; }
    
        [Newtonsoft.Json.JsonProperty("bankAccountNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BankAccountNumber { get; set; }
    
        [Newtonsoft.Json.JsonProperty("bankAccountName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BankAccountName { get; set; }
    
        [Newtonsoft.Json.JsonProperty("taxFileNumberPart1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TaxFileNumberPart1 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("taxFileNumberPart2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TaxFileNumberPart2 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("taxFileNumberPart3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TaxFileNumberPart3 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("endOfYearDelete", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EndOfYearDelete { get; set; }
    
        [Newtonsoft.Json.JsonProperty("defaultCategory", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DefaultCategory { get; set; }
    
        [Newtonsoft.Json.JsonProperty("defaultInvoicingCurrency", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DefaultInvoicingCurrency { get; set; }
    
        [Newtonsoft.Json.JsonProperty("defaultPaymentsCurrency", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DefaultPaymentsCurrency { get; set; }
    
        [Newtonsoft.Json.JsonProperty("allowInvoiceCurrencyOverride", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AllowInvoiceCurrencyOverride { get; set; }
    
        [Newtonsoft.Json.JsonProperty("allowPaymentsCurrencyOverride", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AllowPaymentsCurrencyOverride { get; set; }
    
        [Newtonsoft.Json.JsonProperty("purchasingAllowed", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PurchasingAllowed { get; set; }
    
        [Newtonsoft.Json.JsonProperty("purchasingMethod", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PurchasingMethod { get; set; }
    
        [Newtonsoft.Json.JsonProperty("minimumOrderValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? MinimumOrderValue { get; set; }
    
        [Newtonsoft.Json.JsonProperty("attachAsXml", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AttachAsXml { get; set; }
    
        [Newtonsoft.Json.JsonProperty("xmlType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string XmlType { get; set; }
    
        [Newtonsoft.Json.JsonProperty("attachAsHtml", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AttachAsHtml { get; set; }
    
        [Newtonsoft.Json.JsonProperty("attachAsPdf", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AttachAsPdf { get; set; }
    
        [Newtonsoft.Json.JsonProperty("grnRequired", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string GrnRequired { get; set; }
    
        [Newtonsoft.Json.JsonProperty("supplierQuestionnaire", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SupplierQuestionnaire { get; set; }
    
        [Newtonsoft.Json.JsonProperty("buyCentral", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BuyCentral { get; set; }
    
        [Newtonsoft.Json.JsonProperty("allowNonStandard", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AllowNonStandard { get; set; }
    
        [Newtonsoft.Json.JsonProperty("allowServiceItems", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AllowServiceItems { get; set; }
    
        [Newtonsoft.Json.JsonProperty("twoStageReceipting", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TwoStageReceipting { get; set; }
    
        [Newtonsoft.Json.JsonProperty("allowPaymentOrders", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AllowPaymentOrders { get; set; }
    
        [Newtonsoft.Json.JsonProperty("allowValueOnlyServiceItems", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AllowValueOnlyServiceItems { get; set; }
    
        [Newtonsoft.Json.JsonProperty("acceptPurchaseCards", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AcceptPurchaseCards { get; set; }
    
        [Newtonsoft.Json.JsonProperty("merchantDetails", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MerchantDetails { get; set; }
    
        [Newtonsoft.Json.JsonProperty("mustMatchToOrder", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MustMatchToOrder { get; set; }
    
        [Newtonsoft.Json.JsonProperty("suspendPurchasing", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SuspendPurchasing { get; set; }
    
        [Newtonsoft.Json.JsonProperty("internalSupplier", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string InternalSupplier { get; set; }
    
        [Newtonsoft.Json.JsonProperty("revenueLedgerCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RevenueLedgerCode { get; set; }
    
        [Newtonsoft.Json.JsonProperty("homeDepartment", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string HomeDepartment { get; set; }
    
        [Newtonsoft.Json.JsonProperty("homeSection", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string HomeSection { get; set; }
    
        [Newtonsoft.Json.JsonProperty("creationDateTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<System.DateTime> CreationDateTime { get; set; }
    
        [Newtonsoft.Json.JsonProperty("modifiedDatetime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<System.DateTime> ModifiedDatetime { get; set; }
    
        [Newtonsoft.Json.JsonProperty("modifiedOperatorId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ModifiedOperatorId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("creditorName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public NameData CreditorName { get; set; }


        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, new Newtonsoft.Json.JsonSerializerSettings());
        }
    
        public static CreditorData FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<CreditorData>(data, new Newtonsoft.Json.JsonSerializerSettings());
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class EditCategoryBalanceRequest
    {
        [Newtonsoft.Json.JsonProperty("statusCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? StatusCode { get; set; }
    
        [Newtonsoft.Json.JsonProperty("paymentTermCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PaymentTermCode { get; set; }
    
        [Newtonsoft.Json.JsonProperty("dateLastActive", Required = Newtonsoft.Json.Required.Always)]
        public System.DateTime DateLastActive { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ledgerAccount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LedgerAccount { get; set; }
    
        [Newtonsoft.Json.JsonProperty("standardDescriptionCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? StandardDescriptionCode { get; set; }
    
        [Newtonsoft.Json.JsonProperty("currentYear", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CurrentYear { get; set; }
    
        [Newtonsoft.Json.JsonProperty("currentPeriod", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CurrentPeriod { get; set; }
    
        [Newtonsoft.Json.JsonProperty("balanceCurrent", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? BalanceCurrent { get; set; }
    
        [Newtonsoft.Json.JsonProperty("balancePeriod1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? BalancePeriod1 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("balancePeriod2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? BalancePeriod2 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("balancePeriod3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? BalancePeriod3 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("balancePeriod4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? BalancePeriod4 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("periodToDateInvoicing", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? PeriodToDateInvoicing { get; set; }
    
        [Newtonsoft.Json.JsonProperty("yearToDateInvoicing", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? YearToDateInvoicing { get; set; }
    
        [Newtonsoft.Json.JsonProperty("withheldValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? WithheldValue { get; set; }
    
        [Newtonsoft.Json.JsonProperty("lastVoucherNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? LastVoucherNumber { get; set; }
    
        [Newtonsoft.Json.JsonProperty("voucherValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? VoucherValue { get; set; }
    
        [Newtonsoft.Json.JsonProperty("voucherDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<System.DateTime> VoucherDate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("prescribedPaymentsFlag", Required = Newtonsoft.Json.Required.Always)]
        public string PrescribedPaymentsFlag { get; set; }
    
        [Newtonsoft.Json.JsonProperty("prescribedPaymentsExemptionCertificate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PrescribedPaymentsExemptionCertificate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("prescribedPaymentsExemptFromDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<System.DateTime> PrescribedPaymentsExemptFromDate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("prescribedPaymentsExemptToDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<System.DateTime> PrescribedPaymentsExemptToDate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("prescribedPaymentsPeriodToDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? PrescribedPaymentsPeriodToDate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("prescribedPaymentsYearToDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? PrescribedPaymentsYearToDate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("prescribedPaymentsPercent", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? PrescribedPaymentsPercent { get; set; }
    
        [Newtonsoft.Json.JsonProperty("prescribedPaymentsInvoicesPeriodToDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? PrescribedPaymentsInvoicesPeriodToDate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("prescribedPaymentsInvoicesYearToDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? PrescribedPaymentsInvoicesYearToDate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("postalAddressFlag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PostalAddressFlag { get; set; }
    
        [Newtonsoft.Json.JsonProperty("analysisCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AnalysisCode { get; set; }
    
        [Newtonsoft.Json.JsonProperty("selfBillFlag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SelfBillFlag { get; set; }
    
        [Newtonsoft.Json.JsonProperty("defaultGstCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DefaultGstCode { get; set; }


        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, new Newtonsoft.Json.JsonSerializerSettings());
        }
    
        public static EditCategoryBalanceRequest FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<EditCategoryBalanceRequest>(data, new Newtonsoft.Json.JsonSerializerSettings());
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class EditCategoryBalanceResponse
    {
        [Newtonsoft.Json.JsonProperty("formattedAccount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FormattedAccount { get; set; }


        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, new Newtonsoft.Json.JsonSerializerSettings());
        }
    
        public static EditCategoryBalanceResponse FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<EditCategoryBalanceResponse>(data, new Newtonsoft.Json.JsonSerializerSettings());
        }
    }

}
