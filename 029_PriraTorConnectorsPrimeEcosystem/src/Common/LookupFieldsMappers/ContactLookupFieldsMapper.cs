/*
 * Maps contact field names to ContactFields values and back, and turns a "field|ASC" or
 * "field|DESC" expression into a SortOrder for contacts. The string-to-enum and enum-to-string
 * switches list the same 38 pairs, so converting in either direction round-trips. The sort parser
 * hands the field portion to MapToEnum, so an unsupported sort field fails with the same exception
 * as a direct lookup. Input that matches nothing is never ignored; it throws.
 */
using PriraTor.Connectors.PrimeEcosystem.Api.Models.Fields;
using PriraTor.Connectors.PrimeEcosystem.Api.Models.Requests;


namespace PriraTor.Connectors.PrimeEcosystem.Common.LookupFieldsMappers;

public class ContactLookupFieldsMapper : ILookupFieldsMapper<ContactFields>
{
    /// <summary>
    /// The comparison is ordinal and case-sensitive, and both null and unlisted names reach the
    /// discard arm and throw.
    /// </summary>
    public ContactFields MapToEnum(string field)
    {
        // The five address members are matched by short names, such as "street" for
        // AddressAddressLine1, not by names built from the enum member. MapToString emits the same
        // short names, so these pairs must change together in both switches.
        return field switch
        {
            "abn" => ContactFields.Abn,
            "acn" => ContactFields.Acn,
            "street" => ContactFields.AddressAddressLine1,
            "country" => ContactFields.AddressCountry,
            "postcode" => ContactFields.AddressPostcode,
            "state" => ContactFields.AddressState,
            "suburb" => ContactFields.AddressSuburb,
            "contactEmail" => ContactFields.ContactEmail,
            "contactType" => ContactFields.ContactType,
            "createdAt" => ContactFields.CreatedAt,
            "createdBy" => ContactFields.CreatedBy,
            "financeRef" => ContactFields.FinanceRef,
            "firstName" => ContactFields.FirstName,
            "homeNumber" => ContactFields.HomeNumber,
            "id" => ContactFields.Id,
            "isIndividual" => ContactFields.IsIndividual,
            "lastName" => ContactFields.LastName,
            "levesysRef" => ContactFields.LevesysRef,
            "mobileNumber" => ContactFields.MobileNumber,
            "name" => ContactFields.Name,
            "notes" => ContactFields.Notes,
            "position" => ContactFields.Position,
            "preferredContactNumber" => ContactFields.PreferredContactNumber,
            "preferredContactNumberValue" => ContactFields.PreferredContactNumberValue,
            "primaryContact" => ContactFields.PrimaryContact,
            "purchasesAccountNumber" => ContactFields.PurchasesAccountNumber,
            "purchasesPaymentTermType" => ContactFields.PurchasesPaymentTermType,
            "purchasesPaymentTermValue" => ContactFields.PurchasesPaymentTermValue,
            "salesAccountNumber" => ContactFields.SalesAccountNumber,
            "salesPaymentTermType" => ContactFields.SalesPaymentTermType,
            "salesPaymentTermValue" => ContactFields.SalesPaymentTermValue,
            "salutation" => ContactFields.Salutation,
            "status" => ContactFields.Status,
            "updatedAt" => ContactFields.UpdatedAt,
            "updatedBy" => ContactFields.UpdatedBy,
            "version" => ContactFields.Version,
            "workNumber" => ContactFields.WorkNumber,
            "xeroRef" => ContactFields.XeroRef,
            _ => throw new Exception($"Unsupported Contact field '{field}'")
        };
    }

    /// <summary>
    /// Inverse of MapToEnum. For example, AddressPostcode becomes "postcode", and
    /// MapToEnum("postcode") gives AddressPostcode again. An enum value with no listed name throws.
    /// </summary>
    public string MapToString(ContactFields field)
    {
        return field switch
        {
            ContactFields.Abn => "abn",
            ContactFields.Acn => "acn",
            ContactFields.AddressAddressLine1 => "street",
            ContactFields.AddressCountry => "country",
            ContactFields.AddressPostcode => "postcode",
            ContactFields.AddressState => "state",
            ContactFields.AddressSuburb => "suburb",
            ContactFields.ContactEmail => "contactEmail",
            ContactFields.ContactType => "contactType",
            ContactFields.CreatedAt => "createdAt",
            ContactFields.CreatedBy => "createdBy",
            ContactFields.FinanceRef => "financeRef",
            ContactFields.FirstName => "firstName",
            ContactFields.HomeNumber => "homeNumber",
            ContactFields.Id => "id",
            ContactFields.IsIndividual => "isIndividual",
            ContactFields.LastName => "lastName",
            ContactFields.LevesysRef => "levesysRef",
            ContactFields.MobileNumber => "mobileNumber",
            ContactFields.Name => "name",
            ContactFields.Notes => "notes",
            ContactFields.Position => "position",
            ContactFields.PreferredContactNumber => "preferredContactNumber",
            ContactFields.PreferredContactNumberValue => "preferredContactNumberValue",
            ContactFields.PrimaryContact => "primaryContact",
            ContactFields.PurchasesAccountNumber => "purchasesAccountNumber",
            ContactFields.PurchasesPaymentTermType => "purchasesPaymentTermType",
            ContactFields.PurchasesPaymentTermValue => "purchasesPaymentTermValue",
            ContactFields.SalesAccountNumber => "salesAccountNumber",
            ContactFields.SalesPaymentTermType => "salesPaymentTermType",
            ContactFields.SalesPaymentTermValue => "salesPaymentTermValue",
            ContactFields.Salutation => "salutation",
            ContactFields.Status => "status",
            ContactFields.UpdatedAt => "updatedAt",
            ContactFields.UpdatedBy => "updatedBy",
            ContactFields.Version => "version",
            ContactFields.WorkNumber => "workNumber",
            ContactFields.XeroRef => "xeroRef",
            _ => throw new Exception($"Unsupported Contact field '{field}'")
        };
    }

    /// <summary>
    /// Returns null, meaning unsorted, when the expression is null or empty. Otherwise it parses
    /// "field" or "field|direction" into a SortOrder.
    /// </summary>
    public SortOrder<ContactFields>? MapToSortOrder(string sortExpression)
    {
        SortOrder<ContactFields>? sortOrder = null;

        // A whitespace-only expression passes this check, then trims to an empty field name, which
        // MapToEnum rejects.
        if (!string.IsNullOrEmpty(sortExpression))
        {
            // Splitting drops empty segments before trimming. So " lastName | DESC " gives
            // ["lastName", "DESC"], while "lastName||DESC" also gives two parts.
            var parts = sortExpression.Split('|', StringSplitOptions.RemoveEmptyEntries)
                .Select(x => x.Trim())
                .ToArray();

            var direction = SortDirection.Ascending;

            // The direction must be exactly "ASC" or "DESC"; "desc" throws. With one part the
            // default stays ascending, and with three or more parts the direction is not read at
            // all.
            if (parts.Length == 2)
            {
                direction = parts.LastOrDefault() switch
                {
                    "ASC" => SortDirection.Ascending,
                    "DESC" => SortDirection.Descending,
                    _ => throw new Exception("Unknown sort direction")
                };
            }

            // Throws if the field is unknown. It also throws if the expression held only
            // separators, since FirstOrDefault then returns null.
            sortOrder = new SortOrder<ContactFields>
            {
                SortField = MapToEnum(parts.FirstOrDefault()!),
                SortDirection = direction
            };
        }

        return sortOrder;
    }
}
