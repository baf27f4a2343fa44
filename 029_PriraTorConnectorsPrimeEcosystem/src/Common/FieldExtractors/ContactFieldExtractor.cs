/*
 * Reads one attribute of a Contact response model, chosen either by a ContactFields enum member or
 * by a field name string. GetFieldValue turns the string into the enum through
 * ContactLookupFieldsMapper and passes it to GetPropertyValue, so both kinds of lookup end in the
 * same switch. The five address parts fall back to an empty string when the contact has no
 * Address. Id is read from the contact itself, while every other field comes from its Attributes.
 */
using PriraTor.Connectors.PrimeEcosystem.Api.Models.Fields;
using PriraTor.Connectors.PrimeEcosystem.Api.Models.Responses;

namespace PriraTor.Connectors.PrimeEcosystem.Common.FieldExtractors
{
    public class ContactFieldExtractor : IFieldExtractor<Contact>
    {
        /// <summary>
        /// Each arm reads one property and boxes it as object. An enum value with no arm here, such
        /// as an integer cast to ContactFields, reaches the discard arm and throws a plain
        /// Exception that names the field.
        /// </summary>
        public object GetPropertyValue(Contact contact, ContactFields field)
        {
            // Only the address arms use null-conditional access with a fallback. The other arms
            // return whatever the attribute holds, with no substitute value.
            return field switch
            {
                ContactFields.Abn => contact.Attributes.Abn,
                ContactFields.Acn => contact.Attributes.Acn,
                ContactFields.AddressAddressLine1 => contact.Attributes.Address?.AddressLine1 ?? string.Empty,
                ContactFields.AddressCountry => contact.Attributes.Address?.Country ?? string.Empty,
                ContactFields.AddressPostcode => contact.Attributes.Address?.Postcode ?? string.Empty,
                ContactFields.AddressState => contact.Attributes.Address?.State ?? string.Empty,
                ContactFields.AddressSuburb => contact.Attributes.Address?.Suburb ?? string.Empty,
                ContactFields.ContactEmail => contact.Attributes.ContactEmail,
                ContactFields.ContactType => contact.Attributes.ContactType,
                ContactFields.CreatedAt => contact.Attributes.CreatedAt,
                ContactFields.CreatedBy => contact.Attributes.CreatedBy,
                ContactFields.FinanceRef => contact.Attributes.FinanceRef,
                ContactFields.FirstName => contact.Attributes.FirstName,
                ContactFields.HomeNumber => contact.Attributes.HomeNumber,
                ContactFields.Id => contact.Id,
                ContactFields.IsIndividual => contact.Attributes.IsIndividual,
                ContactFields.LastName => contact.Attributes.LastName,
                ContactFields.LevesysRef => contact.Attributes.LevesysRef,
                ContactFields.MobileNumber => contact.Attributes.MobileNumber,
                ContactFields.Name => contact.Attributes.Name,
                ContactFields.Notes => contact.Attributes.Notes,
                ContactFields.Position => contact.Attributes.Position,
                ContactFields.PreferredContactNumber => contact.Attributes.PreferredContactNumber,
                ContactFields.PreferredContactNumberValue => contact.Attributes.PreferredContactNumberValue,
                ContactFields.PrimaryContact => contact.Attributes.PrimaryContact,
                ContactFields.PurchasesAccountNumber => contact.Attributes.PurchasesAccountNumber,
                ContactFields.PurchasesPaymentTermType => contact.Attributes.PurchasesPaymentTermType,
                ContactFields.PurchasesPaymentTermValue => contact.Attributes.PurchasesPaymentTermValue,
                ContactFields.SalesAccountNumber => contact.Attributes.SalesAccountNumber,
                ContactFields.SalesPaymentTermType => contact.Attributes.SalesPaymentTermType,
                ContactFields.SalesPaymentTermValue => contact.Attributes.SalesPaymentTermValue,
                ContactFields.Salutation => contact.Attributes.Salutation,
                ContactFields.Status => contact.Attributes.Status,
                ContactFields.UpdatedAt => contact.Attributes.UpdatedAt,
                ContactFields.UpdatedBy => contact.Attributes.UpdatedBy,
                ContactFields.Version => contact.Attributes.Version,
                ContactFields.WorkNumber => contact.Attributes.WorkNumber,
                ContactFields.XeroRef => contact.Attributes.XeroRef,
                _ => throw new Exception($"Unsupported Contact field '{field}'")
            };
        }

        /// <summary>
        /// Implements the string-keyed lookup of IFieldExtractor&lt;Contact&gt;. The name must be
        /// one the lookup mapper can turn into a ContactFields value before any property is read.
        /// </summary>
        public object? GetFieldValue(Contact model, string field)
        {
            // A new mapper is built on every call, so no mapper state is shared between lookups.
            var fieldMapper = new Common.LookupFieldsMappers.ContactLookupFieldsMapper();
            var mappedField = fieldMapper.MapToEnum(field);

            // Example: a name that maps to ContactFields.AddressSuburb, on a contact whose Address
            // is null, returns string.Empty rather than null.
            return GetPropertyValue(model, mappedField);
        }
    }
}
