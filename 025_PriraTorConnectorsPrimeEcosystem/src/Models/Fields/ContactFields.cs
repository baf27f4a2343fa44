/*
 * Lists the contact fields as enum values, for use as a SortOrder<TField> field or as mapper
 * input. No values are given explicitly, so each member's number is its position from zero, and
 * inserting a member shifts every later one.
 */
namespace PriraTor.Connectors.PrimeEcosystem.Api.Models.Fields;

public enum ContactFields
{
    Abn,
    Acn,
    AddressAddressLine1,
    AddressCountry,
    AddressPostcode,
    AddressState,
    AddressSuburb,
    ContactEmail,
    ContactType,
    CreatedAt,
    CreatedBy,
    FinanceRef,
    FirstName,
    HomeNumber,
    Id,
    IsIndividual,
    LastName,
    LevesysRef,
    MobileNumber,
    Name,
    Notes,
    Position,
    PreferredContactNumber,
    PreferredContactNumberValue,
    PrimaryContact,
    PurchasesAccountNumber,
    PurchasesPaymentTermType,
    PurchasesPaymentTermValue,
    SalesAccountNumber,
    SalesPaymentTermType,
    SalesPaymentTermValue,
    Salutation,
    Status,
    UpdatedAt,
    UpdatedBy,
    Version,
    WorkNumber,
    XeroRef
}
