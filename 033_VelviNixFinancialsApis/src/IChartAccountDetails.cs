/*
 * Describes one chart account record and is the element type of the collection that
 * IFinancialsClient.SearchSupplierListAsync returns for supplier searches. Every member is a
 * read-write property, so an implementation can be built up by setting properties one at a time.
 * Most values are plain strings, including codes, and the interface sets no format, length or
 * non-empty rule on any of them. The user number and user date slots are the only nullable
 * members, so they can be absent without a placeholder value.
 */
using System;


namespace VelviNix.FinancialsApis;

public interface IChartAccountDetails : IReadModel
{
    /// <summary>
    /// Held as a string, so the account number is kept exactly as set, with leading zeros and
    /// letters intact, and no numeric ordering is implied.
    /// </summary>
    public String AccountNumberInternal { get; set; }
    public String AccountType { get; set; }
    /// <summary>
    /// Nothing in the interface ties AddressConcat to Address1 through Address3. Whatever sets
    /// these properties has to keep the joined value consistent with the parts.
    /// </summary>
    public String AddressConcat { get; set; }
    public String Address1 { get; set; }
    public String Address2 { get; set; }
    public String Address3 { get; set; }
    public String BankAccount { get; set; }
    public String BankName { get; set; }
    public String BsbCode { get; set; }
    public String BusinessRegisterNumber { get; set; }
    public String BusinessRegisterNumber2 { get; set; }
    public String CertificateNumber { get; set; }
    public String ChartName { get; set; }
    public String ChartType { get; set; }
    public String City { get; set; }
    public String CountryCode { get; set; }
    public String DefaultAccount { get; set; }
    public String DefaultLedgerCode { get; set; }
    public String Description { get; set; }
    public String EmailAddress { get; set; }
    public String PostCode { get; set; }
    /// <summary>
    /// StatementDay and TermsDays are non-nullable Int32, unlike the user numbers below. They have
    /// no null state, so an unset value can only appear as some integer such as 0.
    /// </summary>
    public Int32 StatementDay { get; set; }
    public String Status { get; set; }
    public Int32 TermsDays { get; set; }
    /// <summary>
    /// Ten numbered groups follow, each made of a string UserFieldN, a nullable decimal UserNumberN
    /// and a nullable DateTimeOffset UserDateTimeN. There is no array, so code that walks the slots
    /// by index must map N to the property names itself. DateTimeOffset keeps the offset together
    /// with the instant.
    /// </summary>
    public String UserField1 { get; set; }
    public Decimal? UserNumber1 { get; set; }
    public DateTimeOffset? UserDateTime1 { get; set; }
    public String UserField2 { get; set; }
    public Decimal? UserNumber2 { get; set; }
    public DateTimeOffset? UserDateTime2 { get; set; }
    public String UserField3 { get; set; }
    public Decimal? UserNumber3 { get; set; }
    public DateTimeOffset? UserDateTime3 { get; set; }
    public String UserField4 { get; set; }
    public Decimal? UserNumber4 { get; set; }
    public DateTimeOffset? UserDateTime4 { get; set; }
    public String UserField5 { get; set; }
    public Decimal? UserNumber5 { get; set; }
    public DateTimeOffset? UserDateTime5 { get; set; }
    public String UserField6 { get; set; }
    public Decimal? UserNumber6 { get; set; }
    public DateTimeOffset? UserDateTime6 { get; set; }
    public String UserField7 { get; set; }
    public Decimal? UserNumber7 { get; set; }
    public DateTimeOffset? UserDateTime7 { get; set; }
    public String UserField8 { get; set; }
    public Decimal? UserNumber8 { get; set; }
    public DateTimeOffset? UserDateTime8 { get; set; }
    public String UserField9 { get; set; }
    public Decimal? UserNumber9 { get; set; }
    public DateTimeOffset? UserDateTime9 { get; set; }
    public String UserField10 { get; set; }
    public Decimal? UserNumber10 { get; set; }
    public DateTimeOffset? UserDateTime10 { get; set; }
    public String EntryOptionCode { get; set; }
    public String EntryOption { get; set; }
    /// <summary>
    /// SelectionType1Code to SelectionType40Code are forty separate string properties rather than a
    /// collection. Adding or removing a slot changes the contract for every implementation of this
    /// interface.
    /// </summary>
    public String SelectionType1Code { get; set; }
    public String SelectionType2Code { get; set; }
    public String SelectionType3Code { get; set; }
    public String SelectionType4Code { get; set; }
    public String SelectionType5Code { get; set; }
    public String SelectionType6Code { get; set; }
    public String SelectionType7Code { get; set; }
    public String SelectionType8Code { get; set; }
    public String SelectionType9Code { get; set; }
    public String SelectionType10Code { get; set; }
    public String SelectionType11Code { get; set; }
    public String SelectionType12Code { get; set; }
    public String SelectionType13Code { get; set; }
    public String SelectionType14Code { get; set; }
    public String SelectionType15Code { get; set; }
    public String SelectionType16Code { get; set; }
    public String SelectionType17Code { get; set; }
    public String SelectionType18Code { get; set; }
    public String SelectionType19Code { get; set; }
    public String SelectionType20Code { get; set; }
    public String SelectionType21Code { get; set; }
    public String SelectionType22Code { get; set; }
    public String SelectionType23Code { get; set; }
    public String SelectionType24Code { get; set; }
    public String SelectionType25Code { get; set; }
    public String SelectionType26Code { get; set; }
    public String SelectionType27Code { get; set; }
    public String SelectionType28Code { get; set; }
    public String SelectionType29Code { get; set; }
    public String SelectionType30Code { get; set; }
    public String SelectionType31Code { get; set; }
    public String SelectionType32Code { get; set; }
    public String SelectionType33Code { get; set; }
    public String SelectionType34Code { get; set; }
    public String SelectionType35Code { get; set; }
    public String SelectionType36Code { get; set; }
    public String SelectionType37Code { get; set; }
    public String SelectionType38Code { get; set; }
    public String SelectionType39Code { get; set; }
    public String SelectionType40Code { get; set; }
    /// <summary>
    /// The trailing codes are plain strings with no link to SelectionCodeSearchFields or any lookup
    /// in this interface.
    /// </summary>
    public String VatRateCodeDef { get; set; }
    public String EftReferenceCode { get; set; }
    public String PayAccount { get; set; }
    public String PaymentMethodCode { get; set; }
}
