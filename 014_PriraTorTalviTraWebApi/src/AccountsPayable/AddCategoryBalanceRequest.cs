namespace PriraTor.TalviTra.WebApi.AccountsPayable
{
    using System = global::System;

#pragma warning disable // Disable all warnings

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class AddCategoryBalanceRequest 
    {
        [Newtonsoft.Json.JsonProperty("creditorId", Required = Newtonsoft.Json.Required.Always)]
        public int CreditorId { get; set; }

        [Newtonsoft.Json.JsonProperty("categoryCode", Required = Newtonsoft.Json.Required.Always)]
        public int CategoryCode { get; set; }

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
        public System.DateTime? VoucherDate { get; set; }

        [Newtonsoft.Json.JsonProperty("prescribedPaymentsFlag", Required = Newtonsoft.Json.Required.Always)]
        public string PrescribedPaymentsFlag { get; set; }

        [Newtonsoft.Json.JsonProperty("prescribedPaymentsExemptionCertificate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PrescribedPaymentsExemptionCertificate { get; set; }

        [Newtonsoft.Json.JsonProperty("prescribedPaymentsExemptFromDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? PrescribedPaymentsExemptFromDate { get; set; }

        [Newtonsoft.Json.JsonProperty("prescribedPaymentsExemptToDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? PrescribedPaymentsExemptToDate { get; set; }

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
        
        public static AddCategoryBalanceRequest FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<AddCategoryBalanceRequest>(data, new Newtonsoft.Json.JsonSerializerSettings());
        }
    }
}
