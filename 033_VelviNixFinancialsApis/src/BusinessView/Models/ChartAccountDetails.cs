using Newtonsoft.Json;
using System;

namespace VelviNix.FinancialsApis.BusinessView.Models
{
    [Serializable()]
    public class ChartAccountDetails : IChartAccountDetails, FinancialsApis.IChartAccountDetails
    {
        /// <summary>
        /// Business Register Number
        /// </summary>
        [JsonProperty("CHARTACCOUNT_BusinessRegisterNumber")]
        public string BusinessRegisterNumber { get; set; }
        
        /// <summary>
        /// Business Register Number 2
        /// </summary>
        [JsonProperty("CHARTACCOUNT_BusinessRegisterNumber2")]
        public string BusinessRegisterNumber2 { get; set; }
        
        /// <summary>
        /// Account Number (Internal) Field
        /// </summary>
        [JsonProperty("CHARTACCOUNT_AccountNumberInternal")]
        public string AccountNumberInternal { get; set; }
        
        /// <summary>
        /// Account type of the chart of account
        /// </summary>
        [JsonProperty("CHARTACCOUNT_SC_AccountType")]
        public string AccountType { get; set; }
        
        /// <summary>
        /// Address
        /// </summary>
        [JsonProperty("CHARTACCOUNT_AddressConcat1")]
        public string AddressConcat { get; set; }

        /// <summary>
        /// Address 1
        /// </summary>
        [JsonProperty("CHARTACCOUNT_Address1")]
        public string Address1 { get; set; }

        /// <summary>
        /// Address 2
        /// </summary>
        [JsonProperty("CHARTACCOUNT_Address2")]
        public string Address2 { get; set; }

        /// <summary>
        /// Address 3
        /// </summary>
        [JsonProperty("CHARTACCOUNT_Address3")]
        public string Address3 { get; set; }

        /// <summary>
        /// Name of bank customer's account is held at
        /// </summary>
        [JsonProperty("CHARTACCOUNT_BankName")]
        public string BankName { get; set; }

        /// <summary>
        /// Account number of account that customer holds at bank
        /// </summary>
        [JsonProperty("CHARTACCOUNT_BankAccount")]
        public string BankAccount { get; set; }

        /// <summary>
        /// Bank Code
        /// </summary>
        [JsonProperty("CHARTACCOUNT_DrawerBank")]
        public string DrawerBank { get; set; }
        
        /// <summary>
        /// Branch Code
        /// </summary>
        [JsonProperty("CHARTACCOUNT_DrawerBranch")]
        public string DrawerBranch { get; set; }
        
        /// <summary>
        /// A unique identification to assist with the transferring of funds within Australia.
        /// </summary>
        [JsonProperty("CHARTACCOUNT_BsbCode")]
        public string BsbCode { get; set; }
        
        /// <summary>
        /// Unique reference that identifies the organisation's direct entry file to the bank. This value is equivalent to the Sequence Number in the Direct Entry User Registration screen.
        /// </summary>
        [JsonProperty("CHARTACCOUNT_CertificateNumber")]
        public string CertificateNumber { get; set; }
        
        /// <summary>
        /// City 
        /// </summary>
        [JsonProperty("CHARTACCOUNT_City")]
        public string City { get; set; }
        
        /// <summary>
        /// Country code default from the 'Country Code' screen.
        /// </summary>
        [JsonProperty("CHARTACCOUNT_CountryCode")]
        public string CountryCode { get; set; }
        
        /// <summary>
        /// Long description of transaction key and ledger code
        /// </summary>
        [JsonProperty("CHARTACCOUNT_Description")]
        public string Description { get; set; }
        
        /// <summary>
        /// Email Address 
        /// </summary>
        [JsonProperty("CHARTACCOUNT_EmailAddress")]
        public string EmailAddress { get; set; }
        
        /// <summary>
        /// What is your post code ?
        /// </summary>
        [JsonProperty("CHARTACCOUNT_PostCode")]
        public string PostCode { get; set; }
        
        /// <summary>
        /// Invoice Statement Day
        /// The day on which an Invoice occurs, e.g.The fifth of every month.
        /// 0 = All days of the month up to and including the 31st.
        /// 29 = The last day of the month.
        /// 30 = Ignore statement date and use terms calculation.
        /// </summary>
        [JsonProperty("CHARTACCOUNT_StatementDay")]
        public int StatementDay { get; set; }
        
        /// <summary>
        /// Terms Number of Days
        /// </summary>
        [JsonProperty("CHARTACCOUNT_TermsDays")]
        public int TermsDays { get; set; }
        
        /// <summary>
        /// ON HOLD for CHARTACCOUNT - Status
        /// </summary>
        [JsonProperty("CHARTACCOUNT_SC_Status")]
        public string Status { get; set; }
        
        /// <summary>
        /// User Text 1
        /// </summary>
        [JsonProperty("CHARTACCOUNT_UserField1")]
        public string UserField1 { get; set; }
        
        /// <summary>
        /// User Number 1
        /// </summary>
        [JsonIgnore()]
        public decimal? UserNumber1 { get; set; }
        
        /// <summary>
        /// User Date 1
        /// </summary>
        [JsonIgnore()]
        public DateTimeOffset? UserDateTime1 { get; set; }
        
        /// <summary>
        /// User Text 2
        /// </summary>
        [JsonProperty("CHARTACCOUNT_UserField2")]
        public string UserField2 { get; set; }

        /// <summary>
        /// User Number 2
        /// </summary>
        [JsonIgnore()]
        public decimal? UserNumber2 { get; set; }

        /// <summary>
        /// User Date 2
        /// </summary>
        [JsonIgnore()]
        public DateTimeOffset? UserDateTime2 { get; set; }

        /// <summary>
        /// User Text 3
        /// </summary>
        [JsonProperty("CHARTACCOUNT_UserField3")]
        public string UserField3 { get; set; }

        /// <summary>
        /// User Number 3
        /// </summary>
        [JsonIgnore()]
        public decimal? UserNumber3 { get; set; }

        /// <summary>
        /// User Date 3
        /// </summary>
        [JsonIgnore()]
        public DateTimeOffset? UserDateTime3 { get; set; }
        
        /// <summary>
        /// User Text 4
        /// </summary>
        [JsonProperty("CHARTACCOUNT_UserField4")]
        public string UserField4 { get; set; }
        
        /// <summary>
        /// User Number 4
        /// </summary>
        [JsonIgnore()]
        public decimal? UserNumber4 { get; set; }
        
        /// <summary>
        /// User Date 4
        /// </summary>
        [JsonIgnore()]
        public DateTimeOffset? UserDateTime4 { get; set; }
        
        /// <summary>
        /// User Text 5
        /// </summary>
        [JsonProperty("CHARTACCOUNT_UserField5")]
        public string UserField5 { get; set; }

        /// <summary>
        /// User Number 5
        /// </summary>
        [JsonIgnore()]
        public decimal? UserNumber5 { get; set; }
        
        /// <summary>
        /// User Date 5
        /// </summary>
        [JsonIgnore()]
        public DateTimeOffset? UserDateTime5 { get; set; }
        
        /// <summary>
        /// User Field 6
        /// </summary>
        [JsonIgnore()]
        public string UserField6 { get; set; }
        
        /// <summary>
        /// User Number 6
        /// </summary>
        [JsonIgnore()]
        public decimal? UserNumber6 { get; set; }
           
        /// <summary>
        /// User Date Time 6
        /// </summary>
        [JsonIgnore()]
        public DateTimeOffset? UserDateTime6 { get; set; }
        
        /// <summary>
        /// User Field 7
        /// </summary>
        [JsonIgnore()]
        public string UserField7 { get; set; }
        
        /// <summary>
        /// User Number 7
        /// </summary>
        [JsonIgnore()]
        public decimal? UserNumber7 { get; set; }
        
        /// <summary>
        /// User Date Time 7
        /// </summary>
        [JsonIgnore()]
        public DateTimeOffset? UserDateTime7 { get; set; }    
        
        /// <summary>
        /// User Field 8
        /// </summary>
        [JsonIgnore()]
        public string UserField8 { get; set; }
        
        /// <summary>
        /// User Number 8
        /// </summary>
        [JsonIgnore()]
        public decimal? UserNumber8 { get; set; }
        
        /// <summary>
        /// User Date Time 8
        /// </summary>
        [JsonIgnore()]
        public DateTimeOffset? UserDateTime8 { get; set; }
        
        /// <summary>
        /// User Field 9
        /// </summary>
        [JsonIgnore()]
        public string UserField9 { get; set; }
        
        /// <summary>
        /// User Number 9
        /// </summary>
        [JsonIgnore()]
        public decimal? UserNumber9 { get; set; }
        
        /// <summary>
        /// User Date Time 9
        /// </summary>
        [JsonIgnore()]
        public DateTimeOffset? UserDateTime9 { get; set; }
        
        /// <summary>
        /// User Field 10
        /// </summary>
        [JsonIgnore()]
        public string UserField10 { get; set; }
        
        /// <summary>
        /// User Number 10
        /// </summary>
        [JsonIgnore()]
        public decimal? UserNumber10 { get; set; }
        
        /// <summary>
        /// User Date Time 10
        /// </summary>
        [JsonIgnore()]
        public DateTimeOffset? UserDateTime10 { get; set; }

        /// <summary>
        /// This field will determine which Selection Type cross reference will be displayed when entering an expense account.  
        /// It will determine which set of cross references to display and control the relationship with the Invoice Reference Type to further control the Selection Type cross references.
        /// </summary>
        [JsonProperty("CHARTACCOUNT_SC_VateRateTypeDefault")]
        public string EntryOptionCode { get; set; }
        
        /// <summary>
        /// This field will determine which Selection Type cross reference will be displayed when entering an expense account.  
        /// It will determine which set of cross references to display and control the relationship with the Invoice Reference Type to further control the Selection Type cross references.
        /// </summary>
        [JsonProperty("CHARTACCOUNT_VateRateTypeDefault")]
        public string EntryOption { get; set; }

        /// <summary>
        /// Selection Type 1
        /// </summary>
        [JsonProperty("CHARTACCOUNT_SelectionTypeCode1")]
        public string SelectionType1Code { get; set; }

        /// <summary>
        /// Selection Type 2
        /// </summary>
        [JsonProperty("CHARTACCOUNT_SelectionTypeCode2")]
        public string SelectionType2Code { get; set; }

        /// <summary>
        /// Selection Type 3
        /// </summary>
        [JsonProperty("CHARTACCOUNT_SelectionTypeCode3")]
        public string SelectionType3Code { get; set; }

        /// <summary>
        /// Selection Type 4
        /// </summary>
        [JsonProperty("CHARTACCOUNT_SelectionTypeCode4")]
        public string SelectionType4Code { get; set; }

        /// <summary>
        /// Selection Type 5
        /// </summary>
        [JsonProperty("CHARTACCOUNT_SelectionTypeCode5")]
        public string SelectionType5Code { get; set; }

        /// <summary>
        /// Selection Type 10
        /// </summary>
        [JsonProperty("CHARTACCOUNT_SelectionTypeCode10")]
        public string SelectionType10Code { get; set; }

        /// <summary>
        /// Selection Type 6
        /// </summary>
        [JsonIgnore()]
        public string SelectionType6Code { get; set; }

        /// <summary>
        /// Selection Type 7
        /// </summary>
        [JsonIgnore()]
        public string SelectionType7Code { get; set; }

        /// <summary>
        /// Selection Type 8
        /// </summary>
        [JsonIgnore()]
        public string SelectionType8Code { get; set; }

        /// <summary>
        /// Selection Type 9
        /// </summary>
        [JsonIgnore()]
        public string SelectionType9Code { get; set; }

        /// <summary>
        /// Selection Type 11
        /// </summary>
        [JsonIgnore()]
        public string SelectionType11Code { get; set; }

        /// <summary>
        /// Selection Type 12
        /// </summary>
        [JsonIgnore()]
        public string SelectionType12Code { get; set; }

        /// <summary>
        /// Selection Type 13
        /// </summary>
        [JsonIgnore()]
        public string SelectionType13Code { get; set; }

        /// <summary>
        /// Selection Type 14
        /// </summary>
        [JsonIgnore()]
        public string SelectionType14Code { get; set; }

        /// <summary>
        /// Selection Type 15
        /// </summary>
        [JsonIgnore()]
        public string SelectionType15Code { get; set; }

        /// <summary>
        /// Selection Type 16
        /// </summary>
        [JsonIgnore()]
        public string SelectionType16Code { get; set; }

        /// <summary>
        /// Selection Type 17
        /// </summary>
        [JsonIgnore()]
        public string SelectionType17Code { get; set; }

        /// <summary>
        /// Selection Type 18
        /// </summary>
        [JsonIgnore()]
        public string SelectionType18Code { get; set; }

        /// <summary>
        /// Selection Type 19
        /// </summary>
        [JsonIgnore()]
        public string SelectionType19Code { get; set; }

        /// <summary>
        /// Selection Type 20
        /// </summary>
        [JsonIgnore()]
        public string SelectionType20Code { get; set; }

        /// <summary>
        /// Selection Type 21
        /// </summary>
        [JsonIgnore()]
        public string SelectionType21Code { get; set; }

        /// <summary>
        /// Selection Type 22
        /// </summary>
        [JsonIgnore()]
        public string SelectionType22Code { get; set; }

        /// <summary>
        /// Selection Type 23
        /// </summary>
        [JsonIgnore()]
        public string SelectionType23Code { get; set; }

        /// <summary>
        /// Selection Type 24
        /// </summary>
        [JsonIgnore()]
        public string SelectionType24Code { get; set; }

        /// <summary>
        /// Selection Type 25
        /// </summary>
        [JsonIgnore()]
        public string SelectionType25Code { get; set; }

        /// <summary>
        /// Selection Type 26
        /// </summary>
        [JsonIgnore()]
        public string SelectionType26Code { get; set; }

        /// <summary>
        /// Selection Type 27
        /// </summary>
        [JsonIgnore()]
        public string SelectionType27Code { get; set; }

        /// <summary>
        /// Selection Type 28
        /// </summary>
        [JsonIgnore()]
        public string SelectionType28Code { get; set; }

        /// <summary>
        /// Selection Type 29
        /// </summary>
        [JsonIgnore()]
        public string SelectionType29Code { get; set; }

        /// <summary>
        /// Selection Type 30
        /// </summary>
        [JsonIgnore()]
        public string SelectionType30Code { get; set; }

        /// <summary>
        /// Selection Type 31
        /// </summary>
        [JsonIgnore()]
        public string SelectionType31Code { get; set; }

        /// <summary>
        /// Selection Type 32
        /// </summary>
        [JsonIgnore()]
        public string SelectionType32Code { get; set; }

        /// <summary>
        /// Selection Type 33
        /// </summary>
        [JsonIgnore()]
        public string SelectionType33Code { get; set; }

        /// <summary>
        /// Selection Type 34
        /// </summary>
        [JsonIgnore()]
        public string SelectionType34Code { get; set; }

        /// <summary>
        /// Selection Type 35
        /// </summary>
        [JsonIgnore()]
        public string SelectionType35Code { get; set; }

        /// <summary>
        /// Selection Type 36
        /// </summary>
        [JsonIgnore()]
        public string SelectionType36Code { get; set; }

        /// <summary>
        /// Selection Type 37
        /// </summary>
        [JsonIgnore()]
        public string SelectionType37Code { get; set; }

        /// <summary>
        /// Selection Type 38
        /// </summary>
        [JsonIgnore()]
        public string SelectionType38Code { get; set; }

        /// <summary>
        /// Selection Type 39
        /// </summary>
        [JsonIgnore()]
        public string SelectionType39Code { get; set; }

        /// <summary>
        /// Selection Type 40
        /// </summary>
        [JsonIgnore()]
        public string SelectionType40Code { get; set; }
        
        /// <summary>
        /// This is where the GST/VAT Rate is stored.
        /// In Australia for example this could be 0% (GST FREE ITEM), 10% (GST - Goods and Services (10%)) etc.
        /// </summary>
        [JsonIgnore()]
        public string VatRateCodeDef { get; set; }

        /// <summary>
        /// This is the unique reference that is used to identify individual Accounts Payable transactions on your bank statement.
        /// </summary>
        [JsonIgnore()]
        public string EftReferenceCode { get; set; }

        /// <summary>
        /// Pay Account
        /// The bank account from which payments will be made, and which will be credited with the Batch total amount. 
        /// (The Batch total is represented by the credit and the Batch detail paid amounts are represented by the debits). 
        /// This account is also used when making a journal payment. 
        /// This is a mandatory field.
        /// </summary>
        [JsonIgnore()]
        public string PayAccount { get; set; }
        
        /// <summary>
        /// Payment Method
        /// The data in the Method field controls what is printed on any cheques produced by the Pay Batch processing task. 
        /// </summary>
        [JsonIgnore()]
        public string PaymentMethodCode { get; set; }
        
        /// <summary>
        /// Default Account
        /// </summary>
        [JsonIgnore()]
        public string DefaultAccount { get; set; }
        
        /// <summary>
        /// Default Ledger Code
        /// </summary>
        [JsonIgnore()]
        public string DefaultLedgerCode { get; set; }
        
        /// <summary>
        /// Chart Name
        /// </summary>
        [JsonIgnore()]
        public string ChartName { get; set; }
        
        /// <summary>
        /// Chart Type
        /// </summary>
        [JsonIgnore()]
        public string ChartType { get; set; }
    }
}
