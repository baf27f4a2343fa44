/*
 * Converts a free-text search field name into a SupplierSearchFields value by lowercasing it and
 * matching it exactly against a table of 100 names. The table holds 24 fixed supplier fields, such
 * as address, bank, chart, status and terms. It then holds user text, number and date-time fields
 * numbered 1 to 10, the entry option and its code, selection type codes numbered 1 to 40, and four
 * VAT and payment fields. Blank and unknown names throw, so the caller never gets a default field.
 * Arm order matters only for the final discard, which must stay last; the constant arms can be
 * rearranged because each string matches at most one.
 */
using System;
using VelviNix.FinancialsApis.Search.SearchFields;

namespace PriraTor.Connectors.VelviNix.Financials.Common;

/// <summary>
/// Implements ISearchElementFieldMapper&lt;SupplierSearchFields&gt;, the contract
/// SearchElementMapper uses to turn each condition's field name into a typed field. It holds no
/// state, so one instance can serve any number of mappings. To add a field, add a lowercase key
/// next to its family; a key containing an uppercase letter could never match, because the input is
/// lowercased before the switch. Removing a key makes that name throw instead of mapping.
/// </summary>
internal class SupplierSearchElementFieldMapper : ISearchElementFieldMapper<SupplierSearchFields>
{
    /// <summary>
    /// Map is public, unlike the explicit implementation in the selection code mapper, so it can be
    /// called directly on this class as well as through the interface. It accepts null but never
    /// returns a default for it: SupplierSearchFields is an enum, so a null or empty name becomes
    /// an exception rather than a value.
    /// </summary>
    public SupplierSearchFields Map( string? field_name )
    {
        // Matching is case-insensitive only through ToLower, and otherwise exact: "BSBCode"
        // becomes "bsbcode" and maps to BSBCode, and "SelectionType12Code" maps to
        // SelectionType12Code. Nothing matches on a prefix, so "entryoption" and "entryoptioncode"
        // are two separate fields, "address" alone is rejected, and " city" fails because nothing
        // is trimmed. Numbered families stop at their limits: "userfield10" maps but "userfield11"
        // throws, and "selectiontype40code" maps but "selectiontype41code" throws. Null stays null
        // through ?. and, like an empty string, reaches the blank-field arm; any other miss throws
        // ArgumentOutOfRangeException quoting the name as it was given.
        return field_name?.ToLower() switch
        {
            "accountnumberinternal"           => SupplierSearchFields.AccountNumberInternal,
            "accounttype"                     => SupplierSearchFields.AccountType,
            "addressconcat"                   => SupplierSearchFields.AddressConcat,
            "address1"                        => SupplierSearchFields.Address1,
            "address2"                        => SupplierSearchFields.Address2,
            "address3"                        => SupplierSearchFields.Address3,
            "bankaccount"                     => SupplierSearchFields.BankAccount,
            "bankname"                        => SupplierSearchFields.BankName,
            "bsbcode"                         => SupplierSearchFields.BSBCode,
            "businessregisternumber"          => SupplierSearchFields.BusinessRegisterNumber,
            "businessregisternumber2"         => SupplierSearchFields.BusinessRegisterNumber2,
            "chartname"                       => SupplierSearchFields.ChartName,
            "charttype"                       => SupplierSearchFields.ChartType,
            "certificatenumber"               => SupplierSearchFields.CertificateNumber,
            "city"                            => SupplierSearchFields.City,
            "countrycode"                     => SupplierSearchFields.CountryCode,
            "defaultaccount"                  => SupplierSearchFields.DefaultAccount,
            "defaultledgercode"               => SupplierSearchFields.DefaultLedgerCode,
            "description"                     => SupplierSearchFields.Description,
            "emailaddress"                    => SupplierSearchFields.EmailAddress,
            "postcode"                        => SupplierSearchFields.Postcode,
            "statementday"                    => SupplierSearchFields.StatementDay,
            "status"                          => SupplierSearchFields.Status,
            "termsdays"                       => SupplierSearchFields.TermsDays,
            "userfield1"                      => SupplierSearchFields.UserField1,
            "usernumber1"                     => SupplierSearchFields.UserNumber1,
            "userdatetime1"                   => SupplierSearchFields.UserDateTime1,
            "userfield2"                      => SupplierSearchFields.UserField2,
            "usernumber2"                     => SupplierSearchFields.UserNumber2,
            "userdatetime2"                   => SupplierSearchFields.UserDateTime2,
            "userfield3"                      => SupplierSearchFields.UserField3,
            "usernumber3"                     => SupplierSearchFields.UserNumber3,
            "userdatetime3"                   => SupplierSearchFields.UserDateTime3,
            "userfield4"                      => SupplierSearchFields.UserField4,
            "usernumber4"                     => SupplierSearchFields.UserNumber4,
            "userdatetime4"                   => SupplierSearchFields.UserDateTime4,
            "userfield5"                      => SupplierSearchFields.UserField5,
            "usernumber5"                     => SupplierSearchFields.UserNumber5,
            "userdatetime5"                   => SupplierSearchFields.UserDateTime5,
            "userfield6"                      => SupplierSearchFields.UserField6,
            "usernumber6"                     => SupplierSearchFields.UserNumber6,
            "userdatetime6"                   => SupplierSearchFields.UserDateTime6,
            "userfield7"                      => SupplierSearchFields.UserField7,
            "usernumber7"                     => SupplierSearchFields.UserNumber7,
            "userdatetime7"                   => SupplierSearchFields.UserDateTime7,
            "userfield8"                      => SupplierSearchFields.UserField8,
            "usernumber8"                     => SupplierSearchFields.UserNumber8,
            "userdatetime8"                   => SupplierSearchFields.UserDateTime8,
            "userfield9"                      => SupplierSearchFields.UserField9,
            "usernumber9"                     => SupplierSearchFields.UserNumber9,
            "userdatetime9"                   => SupplierSearchFields.UserDateTime9,
            "userfield10"                     => SupplierSearchFields.UserField10,
            "usernumber10"                    => SupplierSearchFields.UserNumber10,
            "userdatetime10"                  => SupplierSearchFields.UserDateTime10,
            "entryoptioncode"                 => SupplierSearchFields.EntryOptionCode,
            "entryoption"                     => SupplierSearchFields.EntryOption,
            "selectiontype1code"              => SupplierSearchFields.SelectionType1Code,
            "selectiontype2code"              => SupplierSearchFields.SelectionType2Code,
            "selectiontype3code"              => SupplierSearchFields.SelectionType3Code,
            "selectiontype4code"              => SupplierSearchFields.SelectionType4Code,
            "selectiontype5code"              => SupplierSearchFields.SelectionType5Code,
            "selectiontype6code"              => SupplierSearchFields.SelectionType6Code,
            "selectiontype7code"              => SupplierSearchFields.SelectionType7Code,
            "selectiontype8code"              => SupplierSearchFields.SelectionType8Code,
            "selectiontype9code"              => SupplierSearchFields.SelectionType9Code,
            "selectiontype10code"             => SupplierSearchFields.SelectionType10Code,
            "selectiontype11code"             => SupplierSearchFields.SelectionType11Code,
            "selectiontype12code"             => SupplierSearchFields.SelectionType12Code,
            "selectiontype13code"             => SupplierSearchFields.SelectionType13Code,
            "selectiontype14code"             => SupplierSearchFields.SelectionType14Code,
            "selectiontype15code"             => SupplierSearchFields.SelectionType15Code,
            "selectiontype16code"             => SupplierSearchFields.SelectionType16Code,
            "selectiontype17code"             => SupplierSearchFields.SelectionType17Code,
            "selectiontype18code"             => SupplierSearchFields.SelectionType18Code,
            "selectiontype19code"             => SupplierSearchFields.SelectionType19Code,
            "selectiontype20code"             => SupplierSearchFields.SelectionType20Code,
            "selectiontype21code"             => SupplierSearchFields.SelectionType21Code,
            "selectiontype22code"             => SupplierSearchFields.SelectionType22Code,
            "selectiontype23code"             => SupplierSearchFields.SelectionType23Code,
            "selectiontype24code"             => SupplierSearchFields.SelectionType24Code,
            "selectiontype25code"             => SupplierSearchFields.SelectionType25Code,
            "selectiontype26code"             => SupplierSearchFields.SelectionType26Code,
            "selectiontype27code"             => SupplierSearchFields.SelectionType27Code,
            "selectiontype28code"             => SupplierSearchFields.SelectionType28Code,
            "selectiontype29code"             => SupplierSearchFields.SelectionType29Code,
            "selectiontype30code"             => SupplierSearchFields.SelectionType30Code,
            "selectiontype31code"             => SupplierSearchFields.SelectionType31Code,
            "selectiontype32code"             => SupplierSearchFields.SelectionType32Code,
            "selectiontype33code"             => SupplierSearchFields.SelectionType33Code,
            "selectiontype34code"             => SupplierSearchFields.SelectionType34Code,
            "selectiontype35code"             => SupplierSearchFields.SelectionType35Code,
            "selectiontype36code"             => SupplierSearchFields.SelectionType36Code,
            "selectiontype37code"             => SupplierSearchFields.SelectionType37Code,
            "selectiontype38code"             => SupplierSearchFields.SelectionType38Code,
            "selectiontype39code"             => SupplierSearchFields.SelectionType39Code,
            "selectiontype40code"             => SupplierSearchFields.SelectionType40Code,
            "vatratecodedef"                  => SupplierSearchFields.VatRateCodeDef,
            "eftreferencecode"                => SupplierSearchFields.EFTReferenceCode,
            "payaccount"                      => SupplierSearchFields.PayAccount,
            "paymentmethodcode"               => SupplierSearchFields.PaymentMethodCode,
            "" => throw new ArgumentOutOfRangeException( "Supplier Search field is blank" ),
            null => throw new ArgumentOutOfRangeException( "Supplier Search field is blank" ),
            var _                            => throw new ArgumentOutOfRangeException( "Supplier Search field " + field_name + " is not recognised" )
        };
    }
}
