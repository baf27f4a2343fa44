/*
 * Holds one chart account record read from JSON, with Newtonsoft binding each property to the
 * upper-case key in its JsonProperty attribute rather than to the property's own name. The class
 * has no logic. It is a flat set of nullable strings plus a few numeric and date fields. Any
 * incoming key not listed here lands in the AdditionalProperties dictionary inherited from
 * BaseModel. A C# property can be renamed without changing the JSON, but editing an attribute
 * string changes which key is read and written.
 */
using Newtonsoft.Json;

namespace VelviNix.FinancialsApis.DataModel.Models;


[Serializable]
public class ChartAccountDetails : BaseModel, IChartAccountDetails, IReadModel
{
    /// <summary>
    /// The two register numbers are separate keys. Nothing here links or checks one against the
    /// other, and either stays null when its key is absent or null.
    /// </summary>
    [JsonProperty("BUSINESS_REGISTER_NUMBER")]
    public string? BusinessRegisterNumber { get; set; }

    [JsonProperty("BUSINESS_REGISTER_NUMBER_2")]
    public string? BusinessRegisterNumber2 { get; set; }

    [JsonProperty("ACCOUNT_NUMBER_INTERNAL")]
    public string? AccountNumberInternal { get; set; }

    [JsonProperty("ACCOUNT_TYPE")]
    public string? AccountType { get; set; }

    /// <summary>
    /// ADDRESS is read as its own key alongside ADDRESS_LINE_1 to 3. The class neither builds it
    /// from the lines nor splits it into them, so the two forms can disagree if the source sends
    /// both.
    /// </summary>
    [JsonProperty("ADDRESS")]
    public string? AddressConcat { get; set; }

    [JsonProperty("ADDRESS_LINE_1")]
    public string? Address1 { get; set; }

    [JsonProperty("ADDRESS_LINE_2")]
    public string? Address2 { get; set; }

    [JsonProperty("ADDRESS_LINE_3")]
    public string? Address3 { get; set; }

    [JsonProperty("BANK_NAME")]
    public string? BankName { get; set; }

    [JsonProperty("BANK_ACCOUNT")]
    public string? BankAccount { get; set; }

    /// <summary>
    /// Kept as a string, so the value is stored as sent with no format or length check.
    /// </summary>
    [JsonProperty("BSB_CODE")]
    public string? BsbCode { get; set; }

    [JsonProperty("CHART_NAME")]
    public string? ChartName { get; set; }

    [JsonProperty("CHART_TYPE")]
    public string? ChartType { get; set; }

    [JsonProperty("CITY")]
    public string? City { get; set; }

    [JsonProperty("COUNTRY_CODE")]
    public string? CountryCode { get; set; }

    [JsonProperty("CERTIFICATE_NUMBER")]
    public string? CertificateNumber { get; set; }

    /// <summary>
    /// DEFAULTACCOUNT and DEFAULTLEDGERCODE have no underscores, unlike most keys here. The
    /// attribute text must match the source key's spelling, so it cannot be brought into line with
    /// the other keys' style.
    /// </summary>
    [JsonProperty("DEFAULTACCOUNT")]
    public string? DefaultAccount { get; set; }

    [JsonProperty("DEFAULTLEDGERCODE")]
    public string? DefaultLedgerCode { get; set; }

    [JsonProperty("DESCRIPTION")]
    public string? Description { get; set; }

    [JsonProperty("EMAIL_ADDRESS")]
    public string? EmailAddress { get; set; }

    [JsonProperty("POST_CODE")]
    public string? PostCode { get; set; }

    /// <summary>
    /// StatementDay and TermsDays are non-nullable int. A missing key leaves 0, and under default
    /// settings a JSON null makes Newtonsoft throw instead of storing a value, unlike the nullable
    /// fields around them.
    /// </summary>
    [JsonProperty("STATEMENT_DAYS")]
    public int StatementDay { get; set; }

    [JsonProperty("TERM_DAYS")]
    public int TermsDays { get; set; }

    /// <summary>
    /// The JSON key is DATA_ENTRY_STATUS although the property is just Status. When tracing this
    /// field to its source, search by the key, not the name.
    /// </summary>
    [JsonProperty("DATA_ENTRY_STATUS")]
    public string? Status { get; set; }

    /// <summary>
    /// USER_FLD_n, USER_NUM_n and USER_DATEI_n come in ten numbered triples of text, nullable
    /// decimal and nullable date-time. Each triple is independent, and any member may be null.
    /// </summary>
    [JsonProperty("USER_FLD_1")]
    public string? UserField1 { get; set; }

    /// <summary>
    /// Nullable decimal, so a missing or null value stays null instead of defaulting to 0. This
    /// lets callers tell an unset number from zero.
    /// </summary>
    [JsonProperty("USER_NUM_1")]
    public decimal? UserNumber1 { get; set; }

    /// <summary>
    /// Read into DateTimeOffset, which keeps the offset when the incoming text carries one. Text
    /// that Newtonsoft cannot read as a date makes deserialization fail.
    /// </summary>
    [JsonProperty("USER_DATEI_1")]
    public DateTimeOffset? UserDateTime1 { get; set; }

    [JsonProperty("USER_FLD_2")]
    public string? UserField2 { get; set; }

    [JsonProperty("USER_NUM_2")]
    public decimal? UserNumber2 { get; set; }

    [JsonProperty("USER_DATEI_2")]
    public DateTimeOffset? UserDateTime2 { get; set; }

    [JsonProperty("USER_FLD_3")]
    public string? UserField3 { get; set; }

    [JsonProperty("USER_NUM_3")]
    public decimal? UserNumber3 { get; set; }

    [JsonProperty("USER_DATEI_3")]
    public DateTimeOffset? UserDateTime3 { get; set; }

    [JsonProperty("USER_FLD_4")]
    public string? UserField4 { get; set; }

    [JsonProperty("USER_NUM_4")]
    public decimal? UserNumber4 { get; set; }

    [JsonProperty("USER_DATEI_4")]
    public DateTimeOffset? UserDateTime4 { get; set; }

    [JsonProperty("USER_FLD_5")]
    public string? UserField5 { get; set; }

    [JsonProperty("USER_NUM_5")]
    public decimal? UserNumber5 { get; set; }

    [JsonProperty("USER_DATEI_5")]
    public DateTimeOffset? UserDateTime5 { get; set; }

    [JsonProperty("USER_FLD_6")]
    public string? UserField6 { get; set; }

    [JsonProperty("USER_NUM_6")]
    public decimal? UserNumber6 { get; set; }

    [JsonProperty("USER_DATEI_6")]
    public DateTimeOffset? UserDateTime6 { get; set; }

    [JsonProperty("USER_FLD_7")]
    public string? UserField7 { get; set; }

    [JsonProperty("USER_NUM_7")]
    public decimal? UserNumber7 { get; set; }

    [JsonProperty("USER_DATEI_7")]
    public DateTimeOffset? UserDateTime7 { get; set; }

    [JsonProperty("USER_FLD_8")]
    public string? UserField8 { get; set; }

    [JsonProperty("USER_NUM_8")]
    public decimal? UserNumber8 { get; set; }

    [JsonProperty("USER_DATEI_8")]
    public DateTimeOffset? UserDateTime8 { get; set; }

    [JsonProperty("USER_FLD_9")]
    public string? UserField9 { get; set; }

    [JsonProperty("USER_NUM_9")]
    public decimal? UserNumber9 { get; set; }

    [JsonProperty("USER_DATEI_9")]
    public DateTimeOffset? UserDateTime9 { get; set; }

    [JsonProperty("USER_FLD_10")]
    public string? UserField10 { get; set; }

    [JsonProperty("USER_NUM_10")]
    public decimal? UserNumber10 { get; set; }

    [JsonProperty("USER_DATEI_10")]
    public DateTimeOffset? UserDateTime10 { get; set; }

    /// <summary>
    /// The code and the option text are held as two independent strings. Nothing here checks that
    /// they agree.
    /// </summary>
    [JsonProperty("ENTRY_OPTION_CODE")]
    public string? EntryOptionCode { get; set; }

    [JsonProperty("ENTRY_OPTION")]
    public string? EntryOption { get; set; }

    /// <summary>
    /// SELECTION_TYPE_1_CODE to SELECTION_TYPE_40_CODE form forty numbered string slots. Nothing
    /// maps the numbers dynamically, so a key outside these forty, such as a forty-first, would
    /// fall into AdditionalProperties instead.
    /// </summary>
    [JsonProperty("SELECTION_TYPE_1_CODE")]
    public string? SelectionType1Code { get; set; }

    [JsonProperty("SELECTION_TYPE_2_CODE")]
    public string? SelectionType2Code { get; set; }

    [JsonProperty("SELECTION_TYPE_3_CODE")]
    public string? SelectionType3Code { get; set; }

    [JsonProperty("SELECTION_TYPE_4_CODE")]
    public string? SelectionType4Code { get; set; }

    [JsonProperty("SELECTION_TYPE_5_CODE")]
    public string? SelectionType5Code { get; set; }

    [JsonProperty("SELECTION_TYPE_6_CODE")]
    public string? SelectionType6Code { get; set; }

    [JsonProperty("SELECTION_TYPE_7_CODE")]
    public string? SelectionType7Code { get; set; }

    [JsonProperty("SELECTION_TYPE_8_CODE")]
    public string? SelectionType8Code { get; set; }

    [JsonProperty("SELECTION_TYPE_9_CODE")]
    public string? SelectionType9Code { get; set; }

    [JsonProperty("SELECTION_TYPE_10_CODE")]
    public string? SelectionType10Code { get; set; }

    [JsonProperty("SELECTION_TYPE_11_CODE")]
    public string? SelectionType11Code { get; set; }

    [JsonProperty("SELECTION_TYPE_12_CODE")]
    public string? SelectionType12Code { get; set; }

    [JsonProperty("SELECTION_TYPE_13_CODE")]
    public string? SelectionType13Code { get; set; }

    [JsonProperty("SELECTION_TYPE_14_CODE")]
    public string? SelectionType14Code { get; set; }

    [JsonProperty("SELECTION_TYPE_15_CODE")]
    public string? SelectionType15Code { get; set; }

    [JsonProperty("SELECTION_TYPE_16_CODE")]
    public string? SelectionType16Code { get; set; }

    [JsonProperty("SELECTION_TYPE_17_CODE")]
    public string? SelectionType17Code { get; set; }

    [JsonProperty("SELECTION_TYPE_18_CODE")]
    public string? SelectionType18Code { get; set; }

    [JsonProperty("SELECTION_TYPE_19_CODE")]
    public string? SelectionType19Code { get; set; }

    [JsonProperty("SELECTION_TYPE_20_CODE")]
    public string? SelectionType20Code { get; set; }

    [JsonProperty("SELECTION_TYPE_21_CODE")]
    public string? SelectionType21Code { get; set; }

    [JsonProperty("SELECTION_TYPE_22_CODE")]
    public string? SelectionType22Code { get; set; }

    [JsonProperty("SELECTION_TYPE_23_CODE")]
    public string? SelectionType23Code { get; set; }

    [JsonProperty("SELECTION_TYPE_24_CODE")]
    public string? SelectionType24Code { get; set; }

    [JsonProperty("SELECTION_TYPE_25_CODE")]
    public string? SelectionType25Code { get; set; }

    [JsonProperty("SELECTION_TYPE_26_CODE")]
    public string? SelectionType26Code { get; set; }

    [JsonProperty("SELECTION_TYPE_27_CODE")]
    public string? SelectionType27Code { get; set; }

    [JsonProperty("SELECTION_TYPE_28_CODE")]
    public string? SelectionType28Code { get; set; }

    [JsonProperty("SELECTION_TYPE_29_CODE")]
    public string? SelectionType29Code { get; set; }

    [JsonProperty("SELECTION_TYPE_30_CODE")]
    public string? SelectionType30Code { get; set; }

    [JsonProperty("SELECTION_TYPE_31_CODE")]
    public string? SelectionType31Code { get; set; }

    [JsonProperty("SELECTION_TYPE_32_CODE")]
    public string? SelectionType32Code { get; set; }

    [JsonProperty("SELECTION_TYPE_33_CODE")]
    public string? SelectionType33Code { get; set; }

    [JsonProperty("SELECTION_TYPE_34_CODE")]
    public string? SelectionType34Code { get; set; }

    [JsonProperty("SELECTION_TYPE_35_CODE")]
    public string? SelectionType35Code { get; set; }

    [JsonProperty("SELECTION_TYPE_36_CODE")]
    public string? SelectionType36Code { get; set; }

    [JsonProperty("SELECTION_TYPE_37_CODE")]
    public string? SelectionType37Code { get; set; }

    [JsonProperty("SELECTION_TYPE_38_CODE")]
    public string? SelectionType38Code { get; set; }

    [JsonProperty("SELECTION_TYPE_39_CODE")]
    public string? SelectionType39Code { get; set; }

    [JsonProperty("SELECTION_TYPE_40_CODE")]
    public string? SelectionType40Code { get; set; }

    /// <summary>
    /// Stored as a plain code string, and any rate it refers to is not resolved here.
    /// </summary>
    [JsonProperty("VAT_RATE_CODE_DEF")]
    public string? VatRateCodeDef { get; set; }

    [JsonProperty("EFT_REF_CD")]
    public string? EftReferenceCode { get; set; }

    /// <summary>
    /// PAYACCOUNT and PAYMENT_METHOD_CODE are plain strings with no cross-check against the bank
    /// fields above.
    /// </summary>
    [JsonProperty("PAYACCOUNT")]
    public string? PayAccount { get; set; }

    [JsonProperty("PAYMENT_METHOD_CODE")]
    public string? PaymentMethodCode { get; set; }
}
