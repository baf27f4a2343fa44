using Newtonsoft.Json;
using System;

namespace VelviNix.FinancialsApis.BusinessView
{
    /// <summary>
    /// Represents data from the CHARTACCOUNT read instance.
    /// </summary>
    /// <seealso cref="IReadModel" />
    public interface IChartAccountDetails : IReadModel
    {
        /// <summary>
        /// Business Register Number
        /// </summary>
        [JsonProperty("CHARTACCOUNT_BusinessRegisterNumber")]
        string BusinessRegisterNumber { get; }
        
        /// <summary>
        /// Business Register Number 2
        /// </summary>
        string BusinessRegisterNumber2 { get; }

        /// <summary>
        /// Account Number (Internal) Field
        /// </summary>
        string AccountNumberInternal { get; }

        /// <summary>
        /// Account type of the chart of account
        /// </summary>
        [JsonProperty("CHARTACCOUNT_SC_AccountType")]
        string AccountType { get; }
        
        /// <summary>
        /// Address 
        /// </summary>
        [JsonProperty("CHARTACCOUNT_AddressConcat1")]
        string AddressConcat { get; }

        /// <summary>
        /// Address 1
        /// </summary>
        string Address1 { get; }

        /// <summary>
        /// Address 2
        /// </summary>
        string Address2 { get; }

        /// <summary>
        /// Address 3
        /// </summary>
        string Address3 { get; }

        /// <summary>
        /// Name of bank customer's account is held at
        /// </summary>
        string BankName { get; }

        /// <summary>
        /// Account number of account that customer holds at bank
        /// </summary>
        string BankAccount { get; }

        /// <summary>
        /// Bank Code
        /// </summary>
        string DrawerBank { get; }
        
        /// <summary>
        /// Branch Code
        /// </summary>
        string DrawerBranch { get; }
        
        /// <summary>
        /// A unique identification to assist with the transferring of funds within Australia.
        /// </summary>
        string BsbCode { get; }
        
        /// <summary>
        /// Unique reference that identifies the organisation's direct entry file to the bank. This value is equivalent to the Sequence Number in the Direct Entry User Registration screen.
        /// </summary>
        string CertificateNumber { get; }
        
        /// <summary>
        /// City 
        /// </summary>
        string City { get; }
        
        /// <summary>
        /// Country code default from the 'Country Code' screen.
        /// </summary>
        string CountryCode { get; }
        
        /// <summary>
        /// Long description of transaction key and ledger code
        /// </summary>
        string Description { get; }
        
        /// <summary>
        /// Email Address 
        /// </summary>
        [JsonProperty("CHARTACCOUNT_EmailAddress")]
        string EmailAddress { get; }
        
        /// <summary>
        /// What is your post code ?
        /// </summary>
        string PostCode { get; }
        
        /// <summary>
        /// Invoice Statement Day
        /// The day on which an Invoice occurs, e.g.The fifth of every month.
        /// 0 = All days of the month up to and including the 31st.
        /// 29 = The last day of the month.
        /// 30 = Ignore statement date and use terms calculation.
        /// </summary>
        int StatementDay { get; }
        
        /// <summary>
        /// Terms Number of Days
        /// </summary>
        int TermsDays { get; }
        
        /// <summary>
        /// ON HOLD for CHARTACCOUNT - Status
        /// </summary>
        string Status { get; }
        
        /// <summary>
        /// User Text 1
        /// </summary>
        [JsonProperty("CHARTACCOUNT_UserField1")]
        string UserField1 { get; }
        
        /// <summary>
        /// User Number 1
        /// </summary>
        [JsonIgnore()]
        decimal? UserNumber1 { get; }
        
        /// <summary>
        /// User Date 1
        /// </summary>
        [JsonIgnore()]
        DateTimeOffset? UserDateTime1 { get; }
        
        /// <summary>
        /// User Text 2
        /// </summary>
        [JsonProperty("CHARTACCOUNT_UserField2")]
        string UserField2 { get; }

        /// <summary>
        /// User Number 2
        /// </summary>
        [JsonIgnore()]
        decimal? UserNumber2 { get; }

        /// <summary>
        /// User Date 2
        /// </summary>
        [JsonIgnore()]
        DateTimeOffset? UserDateTime2 { get; }

        /// <summary>
        /// User Text 3
        /// </summary>
        [JsonProperty("CHARTACCOUNT_UserField3")]
        string UserField3 { get; }

        /// <summary>
        /// User Number 3
        /// </summary>
        [JsonIgnore()]
        decimal? UserNumber3 { get; }

        /// <summary>
        /// User Date 3
        /// </summary>
        [JsonIgnore()]
        DateTimeOffset? UserDateTime3 { get; }
        
        /// <summary>
        /// User Text 4
        /// </summary>
        [JsonProperty("CHARTACCOUNT_UserField4")]
        string UserField4 { get; }
        
        /// <summary>
        /// User Number 4
        /// </summary>
        [JsonIgnore()]
        decimal? UserNumber4 { get; }
        
        /// <summary>
        /// User Date 4
        /// </summary>
        [JsonIgnore()]
        DateTimeOffset? UserDateTime4 { get; }
        
        /// <summary>
        /// User Text 5
        /// </summary>
        [JsonProperty("CHARTACCOUNT_UserField5")]
        string UserField5 { get; }

        /// <summary>
        /// User Number 5
        /// </summary>
        [JsonIgnore()]
        decimal? UserNumber5 { get; }
        
        /// <summary>
        /// User Date 5
        /// </summary>
        [JsonIgnore()]
        DateTimeOffset? UserDateTime5 { get; }
        
        /// <summary>
        /// User Field 6
        /// </summary>
        [JsonIgnore()]
        string UserField6 { get; }
        
        /// <summary>
        /// User Number 6
        /// </summary>
        [JsonIgnore()]
        decimal? UserNumber6 { get; }
           
        /// <summary>
        /// User Date Time 6
        /// </summary>
        [JsonIgnore()]
        DateTimeOffset? UserDateTime6 { get; }
        
        /// <summary>
        /// User Field 7
        /// </summary>
        [JsonIgnore()]
        string UserField7 { get; }
        
        /// <summary>
        /// User Number 7
        /// </summary>
        [JsonIgnore()]
        decimal? UserNumber7 { get; }
        
        /// <summary>
        /// User Date Time 7
        /// </summary>
        [JsonIgnore()]
        DateTimeOffset? UserDateTime7 { get; }    
        
        /// <summary>
        /// User Field 8
        /// </summary>
        [JsonIgnore()]
        string UserField8 { get; }
        
        /// <summary>
        /// User Number 8
        /// </summary>
        [JsonIgnore()]
        decimal? UserNumber8 { get; }
        
        /// <summary>
        /// User Date Time 8
        /// </summary>
        [JsonIgnore()]
        DateTimeOffset? UserDateTime8 { get; }
        
        /// <summary>
        /// User Field 9
        /// </summary>
        [JsonIgnore()]
        string UserField9 { get; }
        
        /// <summary>
        /// User Number 9
        /// </summary>
        [JsonIgnore()]
        decimal? UserNumber9 { get; }
        
        /// <summary>
        /// User Date Time 9
        /// </summary>
        [JsonIgnore()]
        DateTimeOffset? UserDateTime9 { get; }
        
        /// <summary>
        /// User Field 10
        /// </summary>
        [JsonIgnore()]
        string UserField10 { get; }
        
        /// <summary>
        /// User Number 10
        /// </summary>
        [JsonIgnore()]
        decimal? UserNumber10 { get; }
        
        /// <summary>
        /// User Date Time 10
        /// </summary>
        [JsonIgnore()]
        DateTimeOffset? UserDateTime10 { get; }

        /// <summary>
        /// This field will determine which Selection Type cross reference will be displayed when entering an expense account.  
        /// It will determine which set of cross references to display and control the relationship with the Invoice Reference Type to further control the Selection Type cross references.
        /// </summary>
        [JsonProperty("CHARTACCOUNT_SC_VateRateTypeDefault")]
        string EntryOptionCode { get; }
        
        /// <summary>
        /// This field will determine which Selection Type cross reference will be displayed when entering an expense account.  
        /// It will determine which set of cross references to display and control the relationship with the Invoice Reference Type to further control the Selection Type cross references.
        /// </summary>
        [JsonProperty("CHARTACCOUNT_VateRateTypeDefault")]
        string EntryOption { get; }

        /// <summary>
        /// Selection Type 1
        /// </summary>
        string SelectionType1Code { get; }

        /// <summary>
        /// Selection Type 2
        /// </summary>
        string SelectionType2Code { get; }

        /// <summary>
        /// Selection Type 3
        /// </summary>
        string SelectionType3Code { get; }

        /// <summary>
        /// Selection Type 4
        /// </summary>
        string SelectionType4Code { get; }

        /// <summary>
        /// Selection Type 5
        /// </summary>
        string SelectionType5Code { get; }

        /// <summary>
        /// Selection Type 10
        /// </summary>
        string SelectionType10Code { get; }

        /// <summary>
        /// Selection Type 6
        /// </summary>
        [JsonIgnore()]
        string SelectionType6Code { get; }

        /// <summary>
        /// Selection Type 7
        /// </summary>
        [JsonIgnore()]
        string SelectionType7Code { get; }

        /// <summary>
        /// Selection Type 8
        /// </summary>
        [JsonIgnore()]
        string SelectionType8Code { get; }

        /// <summary>
        /// Selection Type 9
        /// </summary>
        [JsonIgnore()]
        string SelectionType9Code { get; }

        /// <summary>
        /// Selection Type 11
        /// </summary>
        [JsonIgnore()]
        string SelectionType11Code { get; }

        /// <summary>
        /// Selection Type 12
        /// </summary>
        [JsonIgnore()]
        string SelectionType12Code { get; }

        /// <summary>
        /// Selection Type 13
        /// </summary>
        [JsonIgnore()]
        string SelectionType13Code { get; }

        /// <summary>
        /// Selection Type 14
        /// </summary>
        [JsonIgnore()]
        string SelectionType14Code { get; }

        /// <summary>
        /// Selection Type 15
        /// </summary>
        [JsonIgnore()]
        string SelectionType15Code { get; }

        /// <summary>
        /// Selection Type 16
        /// </summary>
        [JsonIgnore()]
        string SelectionType16Code { get; }

        /// <summary>
        /// Selection Type 17
        /// </summary>
        [JsonIgnore()]
        string SelectionType17Code { get; }

        /// <summary>
        /// Selection Type 18
        /// </summary>
        [JsonIgnore()]
        string SelectionType18Code { get; }

        /// <summary>
        /// Selection Type 19
        /// </summary>
        [JsonIgnore()]
        string SelectionType19Code { get; }

        /// <summary>
        /// Selection Type 20
        /// </summary>
        [JsonIgnore()]
        string SelectionType20Code { get; }

        /// <summary>
        /// Selection Type 21
        /// </summary>
        [JsonIgnore()]
        string SelectionType21Code { get; }

        /// <summary>
        /// Selection Type 22
        /// </summary>
        [JsonIgnore()]
        string SelectionType22Code { get; }

        /// <summary>
        /// Selection Type 23
        /// </summary>
        [JsonIgnore()]
        string SelectionType23Code { get; }

        /// <summary>
        /// Selection Type 24
        /// </summary>
        [JsonIgnore()]
        string SelectionType24Code { get; }

        /// <summary>
        /// Selection Type 25
        /// </summary>
        [JsonIgnore()]
        string SelectionType25Code { get; }

        /// <summary>
        /// Selection Type 26
        /// </summary>
        [JsonIgnore()]
        string SelectionType26Code { get; }

        /// <summary>
        /// Selection Type 27
        /// </summary>
        [JsonIgnore()]
        string SelectionType27Code { get; }

        /// <summary>
        /// Selection Type 28
        /// </summary>
        [JsonIgnore()]
        string SelectionType28Code { get; }

        /// <summary>
        /// Selection Type 29
        /// </summary>
        [JsonIgnore()]
        string SelectionType29Code { get; }

        /// <summary>
        /// Selection Type 30
        /// </summary>
        [JsonIgnore()]
        string SelectionType30Code { get; }

        /// <summary>
        /// Selection Type 31
        /// </summary>
        [JsonIgnore()]
        string SelectionType31Code { get; }

        /// <summary>
        /// Selection Type 32
        /// </summary>
        [JsonIgnore()]
        string SelectionType32Code { get; }

        /// <summary>
        /// Selection Type 33
        /// </summary>
        [JsonIgnore()]
        string SelectionType33Code { get; }

        /// <summary>
        /// Selection Type 34
        /// </summary>
        [JsonIgnore()]
        string SelectionType34Code { get; }

        /// <summary>
        /// Selection Type 35
        /// </summary>
        [JsonIgnore()]
        string SelectionType35Code { get; }

        /// <summary>
        /// Selection Type 36
        /// </summary>
        [JsonIgnore()]
        string SelectionType36Code { get; }

        /// <summary>
        /// Selection Type 37
        /// </summary>
        [JsonIgnore()]
        string SelectionType37Code { get; }

        /// <summary>
        /// Selection Type 38
        /// </summary>
        [JsonIgnore()]
        string SelectionType38Code { get; }

        /// <summary>
        /// Selection Type 39
        /// </summary>
        [JsonIgnore()]
        string SelectionType39Code { get; }

        /// <summary>
        /// Selection Type 40
        /// </summary>
        [JsonIgnore()]
        string SelectionType40Code { get; }
        
        /// <summary>
        /// This is where the GST/VAT Rate is stored.
        /// In Australia for example this could be 0% (GST FREE ITEM), 10% (GST - Goods and Services (10%)) etc.
        /// </summary>
        [JsonIgnore()]
        string VatRateCodeDef { get; }

        /// <summary>
        /// This is the unique reference that is used to identify individual Accounts Payable transactions on your bank statement.
        /// </summary>
        [JsonIgnore()]
        string EftReferenceCode { get; }

        /// <summary>
        /// Pay Account
        /// The bank account from which payments will be made, and which will be credited with the Batch total amount. 
        /// (The Batch total is represented by the credit and the Batch detail paid amounts are represented by the debits). 
        /// This account is also used when making a journal payment. 
        /// This is a mandatory field.
        /// </summary>
        [JsonIgnore()]
        string PayAccount { get; }
        
        /// <summary>
        /// Payment Method
        /// The data in the Method field controls what is printed on any cheques produced by the Pay Batch processing task. 
        /// </summary>
        [JsonIgnore()]
        string PaymentMethodCode { get; }
        
        /// <summary>
        /// Default Account
        /// </summary>
        [JsonIgnore()]
        string DefaultAccount { get; }
        
        /// <summary>
        /// Default Ledger Code
        /// </summary>
        [JsonIgnore()]
        string DefaultLedgerCode { get; }
        
        /// <summary>
        /// Chart Name
        /// </summary>
        [JsonIgnore()]
        string ChartName { get; }
        
        /// <summary>
        /// Chart Type
        /// </summary>
        [JsonIgnore()]
        string ChartType { get; }
    }
}
