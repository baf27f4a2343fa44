/*
 * Defines the JSON shapes that the accounts payable OCR client reads and sends. Each response
 * class closes the generic ApiResponse envelope over one payload type and its own status enum,
 * which gives QueryAsync and PostAsync a concrete type to deserialize into. The payload classes
 * map camel-case JSON names onto nullable properties, so a field missing from the answer reads as
 * null instead of zero.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace PriraTor.TalviTra.WebApi.AccountsPayable
{
    /// <summary>
    /// For the list endpoints, Result holds the rows as a List.
    /// </summary>
    public class ApiResponseListOfGstCodeData : ApiResponse<List<GstCodeData>, ApiResponseListOfGstCodeDataStatus> { }

    public class ApiResponseListOfCreditorCategorySiteData : ApiResponse<List<CreditorCategorySiteData>, ApiResponseListOfCreditorCategorySiteDataStatus> { }

    public class ApiResponseListOfInvoiceData : ApiResponse<List<InvoiceData>, ApiResponseListOfInvoiceDataStatus> { }

    public class ApiResponseListOfAvailablePurchaseOrderData : ApiResponse<List<AvailablePurchaseOrderData>, ApiResponseListOfAvailablePurchaseOrderDataStatus> { }

    public class ApiResponseListOfAvailablePurchaseOrderTotalsData : ApiResponse<List<AvailablePurchaseOrderTotalsData>, ApiResponseListOfAvailablePurchaseOrderTotalsDataStatus> { }

    public class ApiResponseListOfRequisitionerData : ApiResponse<List<RequisitionerData>, ApiResponseListOfRequisitionerDataStatus> { }

    public class ApiResponseListOfAccountsPayableMemotypesData : ApiResponse<List<AccountsPayableMemotypesData>, ApiResponseListOfAccountsPayableMemotypesDataStatus> { }

    /// <summary>
    /// The module parameters and the two post answers wrap a single object rather than a list.
    /// </summary>
    public class ApiResponseOfAccountsPayableOcrModuleParametersData : ApiResponse<AccountsPayableOcrModuleParametersData, ApiResponseOfAccountsPayableOcrModuleParametersDataStatus> { }

    public class ApiResponseOfRecordIdResponse : ApiResponse<RecordIdResponse, ApiResponseOfRecordIdResponseStatus> { }

    public class ApiResponseOfMessageResponse : ApiResponse<MessageResponse, ApiResponseOfMessageResponseStatus> { }

    // Status 0 is success, 1 an error; the aliases are the spellings the callers use.
    public enum ApiResponseListOfGstCodeDataStatus { Success = 0, Error = 1, Ok = Success }

    public enum ApiResponseListOfCreditorCategorySiteDataStatus { Success = 0, Error = 1 }

    /// <summary>
    /// Here success is spelled Ok and there is no Success member, so the member names differ across
    /// envelopes; only the number 0 is common to all.
    /// </summary>
    public enum ApiResponseListOfInvoiceDataStatus { Ok = 0, Error = 1 }

    public enum ApiResponseListOfAvailablePurchaseOrderDataStatus { Success = 0, Error = 1 }

    public enum ApiResponseListOfAvailablePurchaseOrderTotalsDataStatus { Success = 0, Error = 1 }

    public enum ApiResponseListOfRequisitionerDataStatus { Success = 0, Error = 1, Successful = Success }

    public enum ApiResponseListOfAccountsPayableMemotypesDataStatus { Success = 0, Error = 1, OK = Success }

    public enum ApiResponseOfAccountsPayableOcrModuleParametersDataStatus { OK = 0, Error = 1 }

    public enum ApiResponseOfRecordIdResponseStatus { Success = 0, Error = 1 }

    /// <summary>
    /// Its members are named _0 and _1 with no alias, so code testing this status refers to _0 for
    /// success and _1 for an error.
    /// </summary>
    public enum ApiResponseOfMessageResponseStatus { _0 = 0, _1 = 1 }

    /// <summary>
    /// CamelCaseNamingStrategy maps each property to its name with a lower-case first letter, so
    /// CreditorId reads and writes "creditorId".
    /// </summary>
    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class CreditorCategorySiteData
    {
        public int? CreditorId { get; set; }

        public int? CategoryCode { get; set; }

        public int? SiteNumber { get; set; }

        public string CreditorName { get; set; }

        public string ActiveFlag { get; set; }

        public string AbnGstRegistered { get; set; }

        public string AbnNonGstRegistered { get; set; }

        /// <summary>
        /// The bank details and the two registration fields are strings, so their digits keep any
        /// leading zeros.
        /// </summary>
        public string BankBsbNumber { get; set; }

        public string BankAccountNumber { get; set; }
    }

    /// <summary>
    /// A purchase order line still open for invoicing.
    /// </summary>
    public class AvailablePurchaseOrderData
    {
        /// <summary>
        /// This class names each property explicitly instead of through a naming strategy; the
        /// names match what camel case would give, so both styles read the same JSON.
        /// </summary>
        [JsonProperty("orderId")]
        public int? OrderId { get; set; }

        [JsonProperty("orderLineId")]
        public int? OrderLineId { get; set; }

        [JsonProperty("creditorId")]
        public int? CreditorId { get; set; }

        [JsonProperty("goodsReceiptId")]
        public int? GoodsReceiptId { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }

        [JsonProperty("gstCode")]
        public int? GstCode { get; set; }

        [JsonProperty("quantity")]
        public double? Quantity { get; set; }

        [JsonProperty("price")]
        public double? Price { get; set; }

        [JsonProperty("value")]
        public double? Value { get; set; }

        [JsonProperty("gstValue")]
        public double? GstValue { get; set; }
    }

    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class AvailablePurchaseOrderTotalsData
    {
        public int? OrderId { get; set; }

        public int? CreditorId { get; set; }

        public string Description { get; set; }

        public double? OrderTotalGstInclusive { get; set; }

        public double? OrderGst { get; set; }

        public double? OutstandingValueGstInclusive { get; set; }

        public double? OutstandingGst { get; set; }
    }

    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class RequisitionerData
    {
        public int? RequisitionerId { get; set; }

        public string RequisitionerName { get; set; }

        public string RequisitionerPosition { get; set; }

        public string FullName { get; set; }

        public string PositionName { get; set; }
    }

    /// <summary>
    /// Mirrors AvailablePurchaseOrderData, but has PurchaseOrderId and PurchaseOrderLineId where
    /// that class has OrderId and OrderLineId, and adds a LineId, so copying an available line into
    /// a post needs those renames.
    /// </summary>
    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class HeldInvoiceBatchDetailDataOrderLinesPost
    {
        public int? LineId { get; set; }

        public int? PurchaseOrderId { get; set; }

        public int? PurchaseOrderLineId { get; set; }

        public int? GoodsReceiptId { get; set; }

        public string Description { get; set; }

        public int? GstCode { get; set; }

        public double? GstValue { get; set; }

        public double? Quantity { get; set; }

        public double? Price { get; set; }

        public double? Value { get; set; }
    }

    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class MemoRequestData
    {
        /// <summary>
        /// Posted with nulls dropped, so a memo with only Text set is sent as {"text": ...},
        /// without type or number.
        /// </summary>
        public int? Type { get; set; }

        public int? Number { get; set; }

        public string Text { get; set; }
    }

    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class RecordIdResponse
    {
        /// <summary>
        /// A long, unlike the int ids of the list models.
        /// </summary>
        public long? Id { get; set; }
    }

    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class MessageResponse
    {
        public string Message { get; set; }
    }

    // Named by models of this API that no call of the connector sends or reads.
    public class HeldInvoiceBatchDetailDataNoOrderPost { }

    /// <summary>
    /// AttachmentUploadAsync does not use this class; it builds its multipart content from a
    /// FileParameter and two strings.
    /// </summary>
    public class AttachmentUploadPostData { }

    public class HeldInvoiceData { }

    public class InvoiceTaskData { }

    public class InvoiceLinkedTransactionData { }

    public class InvoiceOrderAndRequisitionData { }

    public class CategoryStatusCodeData { }

    public class StandardDescriptionCodeData { }

    public class WorkFlowNotesRequest { }
}
