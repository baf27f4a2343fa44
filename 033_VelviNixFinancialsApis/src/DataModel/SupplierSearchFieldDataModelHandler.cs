/*
 * Translates supplier search fields into database field names and lists the comparison operators
 * each field accepts. MapFieldToString is a flat lookup with one arm per field: fixed columns,
 * forty numbered selection type codes, and ten each of user date, text and number columns. Unlike
 * the selection code and user handlers, it returns null for a value it has no arm for rather than
 * throwing, so a caller must check the result before using it as a field name. ValidFieldOperators
 * does not use the mapping and offers the same five operators for every field.
 */
using VelviNix.FinancialsApis.Search;
using VelviNix.FinancialsApis.Search.SearchFields;

namespace VelviNix.FinancialsApis.DataModel;

///<summary>
/// Maps SupplierSearchFields to their database field name
///</summary>
internal class SupplierSearchFieldDataModelHandler : ISearchFieldHandler<SupplierSearchFields>
{
    /// <summary>
    /// These names use underscores, whereas the selection code handler uses spaces. Several also
    /// differ from their enum member, so the string for a field has to be read from its arm rather
    /// than derived from its name. For example, StatementDay maps to STATEMENT_DAYS, Status to
    /// DATA_ENTRY_STATUS, AddressConcat to ADDRESS, and DefaultAccount to DEFAULTACCOUNT with no
    /// separator.
    /// </summary>
    public string MapFieldToString(SupplierSearchFields input_field)
    {
        // The numbered fields follow one pattern. SelectionTypeNCode becomes SELECTION_TYPE_N_CODE
        // for N from 1 to 40, and UserDateTimeN, UserFieldN and UserNumberN become USER_DATEI_N,
        // USER_FLD_N and USER_NUM_N for N from 1 to 10; UserField7, for instance, yields
        // USER_FLD_7. A new enum member needs its own arm here, because without one it falls
        // through to the discard arm and comes back as null rather than raising an error.
        return input_field switch
        {
            SupplierSearchFields.AccountNumberInternal => "ACCOUNT_NUMBER_INTERNAL",
            SupplierSearchFields.AccountType => "ACCOUNT_TYPE",
            SupplierSearchFields.Address1 => "ADDRESS_LINE_1",
            SupplierSearchFields.Address2 => "ADDRESS_LINE_2",
            SupplierSearchFields.Address3 => "ADDRESS_LINE_3",
            SupplierSearchFields.AddressConcat => "ADDRESS",
            SupplierSearchFields.BankAccount => "BANK_ACCOUNT",
            SupplierSearchFields.BankName => "BANK_NAME",
            SupplierSearchFields.BsbCode => "BSB_CODE",
            SupplierSearchFields.BusinessRegisterNumber => "BUSINESS_REGISTER_NUMBER",
            SupplierSearchFields.BusinessRegisterNumber2 => "BUSINESS_REGISTER_NUMBER_2",
            SupplierSearchFields.ChartName => "CHART_NAME",
            SupplierSearchFields.ChartType => "CHART_TYPE",
            SupplierSearchFields.CertificateNumber => "CERTIFICATE_NUMBER",
            SupplierSearchFields.City => "CITY",
            SupplierSearchFields.CountryCode => "COUNTRY_CODE",
            SupplierSearchFields.DefaultAccount => "DEFAULTACCOUNT",
            SupplierSearchFields.DefaultLedgerCode => "DEFAULTLEDGERCODE",
            SupplierSearchFields.Description => "DESCRIPTION",
            SupplierSearchFields.EftReferenceCode => "EFT_REF_CD",
            SupplierSearchFields.EmailAddress => "EMAIL_ADDRESS",
            SupplierSearchFields.EntryOption => "ENTRY_OPTION",
            SupplierSearchFields.EntryOptionCode => "ENTRY_OPTION_CODE",
            SupplierSearchFields.PayAccount => "PAYACCOUNT",
            SupplierSearchFields.PaymentMethodCode => "PAYMENT_METHOD_CODE",
            SupplierSearchFields.PostCode => "POST_CODE",
            SupplierSearchFields.SelectionType1Code => "SELECTION_TYPE_1_CODE",
            SupplierSearchFields.SelectionType2Code => "SELECTION_TYPE_2_CODE",
            SupplierSearchFields.SelectionType3Code => "SELECTION_TYPE_3_CODE",
            SupplierSearchFields.SelectionType4Code => "SELECTION_TYPE_4_CODE",
            SupplierSearchFields.SelectionType5Code => "SELECTION_TYPE_5_CODE",
            SupplierSearchFields.SelectionType6Code => "SELECTION_TYPE_6_CODE",
            SupplierSearchFields.SelectionType7Code => "SELECTION_TYPE_7_CODE",
            SupplierSearchFields.SelectionType8Code => "SELECTION_TYPE_8_CODE",
            SupplierSearchFields.SelectionType9Code => "SELECTION_TYPE_9_CODE",
            SupplierSearchFields.SelectionType10Code => "SELECTION_TYPE_10_CODE",
            SupplierSearchFields.SelectionType11Code => "SELECTION_TYPE_11_CODE",
            SupplierSearchFields.SelectionType12Code => "SELECTION_TYPE_12_CODE",
            SupplierSearchFields.SelectionType13Code => "SELECTION_TYPE_13_CODE",
            SupplierSearchFields.SelectionType14Code => "SELECTION_TYPE_14_CODE",
            SupplierSearchFields.SelectionType15Code => "SELECTION_TYPE_15_CODE",
            SupplierSearchFields.SelectionType16Code => "SELECTION_TYPE_16_CODE",
            SupplierSearchFields.SelectionType17Code => "SELECTION_TYPE_17_CODE",
            SupplierSearchFields.SelectionType18Code => "SELECTION_TYPE_18_CODE",
            SupplierSearchFields.SelectionType19Code => "SELECTION_TYPE_19_CODE",
            SupplierSearchFields.SelectionType20Code => "SELECTION_TYPE_20_CODE",
            SupplierSearchFields.SelectionType21Code => "SELECTION_TYPE_21_CODE",
            SupplierSearchFields.SelectionType22Code => "SELECTION_TYPE_22_CODE",
            SupplierSearchFields.SelectionType23Code => "SELECTION_TYPE_23_CODE",
            SupplierSearchFields.SelectionType24Code => "SELECTION_TYPE_24_CODE",
            SupplierSearchFields.SelectionType25Code => "SELECTION_TYPE_25_CODE",
            SupplierSearchFields.SelectionType26Code => "SELECTION_TYPE_26_CODE",
            SupplierSearchFields.SelectionType27Code => "SELECTION_TYPE_27_CODE",
            SupplierSearchFields.SelectionType28Code => "SELECTION_TYPE_28_CODE",
            SupplierSearchFields.SelectionType29Code => "SELECTION_TYPE_29_CODE",
            SupplierSearchFields.SelectionType30Code => "SELECTION_TYPE_30_CODE",
            SupplierSearchFields.SelectionType31Code => "SELECTION_TYPE_31_CODE",
            SupplierSearchFields.SelectionType32Code => "SELECTION_TYPE_32_CODE",
            SupplierSearchFields.SelectionType33Code => "SELECTION_TYPE_33_CODE",
            SupplierSearchFields.SelectionType34Code => "SELECTION_TYPE_34_CODE",
            SupplierSearchFields.SelectionType35Code => "SELECTION_TYPE_35_CODE",
            SupplierSearchFields.SelectionType36Code => "SELECTION_TYPE_36_CODE",
            SupplierSearchFields.SelectionType37Code => "SELECTION_TYPE_37_CODE",
            SupplierSearchFields.SelectionType38Code => "SELECTION_TYPE_38_CODE",
            SupplierSearchFields.SelectionType39Code => "SELECTION_TYPE_39_CODE",
            SupplierSearchFields.SelectionType40Code => "SELECTION_TYPE_40_CODE",
            SupplierSearchFields.StatementDay => "STATEMENT_DAYS",
            SupplierSearchFields.Status => "DATA_ENTRY_STATUS",
            SupplierSearchFields.TermsDays => "TERMS_DAYS",
            SupplierSearchFields.UserDateTime1 => "USER_DATEI_1",
            SupplierSearchFields.UserDateTime2 => "USER_DATEI_2",
            SupplierSearchFields.UserDateTime3 => "USER_DATEI_3",
            SupplierSearchFields.UserDateTime4 => "USER_DATEI_4",
            SupplierSearchFields.UserDateTime5 => "USER_DATEI_5",
            SupplierSearchFields.UserDateTime6 => "USER_DATEI_6",
            SupplierSearchFields.UserDateTime7 => "USER_DATEI_7",
            SupplierSearchFields.UserDateTime8 => "USER_DATEI_8",
            SupplierSearchFields.UserDateTime9 => "USER_DATEI_9",
            SupplierSearchFields.UserDateTime10 => "USER_DATEI_10",
            SupplierSearchFields.UserField1 => "USER_FLD_1",
            SupplierSearchFields.UserField2 => "USER_FLD_2",
            SupplierSearchFields.UserField3 => "USER_FLD_3",
            SupplierSearchFields.UserField4 => "USER_FLD_4",
            SupplierSearchFields.UserField5 => "USER_FLD_5",
            SupplierSearchFields.UserField6 => "USER_FLD_6",
            SupplierSearchFields.UserField7 => "USER_FLD_7",
            SupplierSearchFields.UserField8 => "USER_FLD_8",
            SupplierSearchFields.UserField9 => "USER_FLD_9",
            SupplierSearchFields.UserField10 => "USER_FLD_10",
            SupplierSearchFields.UserNumber1 => "USER_NUM_1",
            SupplierSearchFields.UserNumber2 => "USER_NUM_2",
            SupplierSearchFields.UserNumber3 => "USER_NUM_3",
            SupplierSearchFields.UserNumber4 => "USER_NUM_4",
            SupplierSearchFields.UserNumber5 => "USER_NUM_5",
            SupplierSearchFields.UserNumber6 => "USER_NUM_6",
            SupplierSearchFields.UserNumber7 => "USER_NUM_7",
            SupplierSearchFields.UserNumber8 => "USER_NUM_8",
            SupplierSearchFields.UserNumber9 => "USER_NUM_9",
            SupplierSearchFields.UserNumber10 => "USER_NUM_10",
            _ => null,
        };
    }

    /// <summary>
    /// The search_field argument is never read. Every supplier field gets the same operators,
    /// including the date and number columns and any value MapFieldToString maps to null.
    /// </summary>
    public IReadOnlyList<SearchOperators> ValidFieldOperators(SupplierSearchFields search_field)
    {
        // Equals and NotEquals come first, followed by the three substring matches Contains,
        // StartsWith and EndsWith. To narrow the set for one field, switch on search_field as the
        // user handler does.
        return
        [
            SearchOperators.Equals,
            SearchOperators.NotEquals,
            SearchOperators.Contains,
            SearchOperators.StartsWith,
            SearchOperators.EndsWith
        ];
    }
}
