/*
 * Turns a ContactFields value into the field name the API expects in a contact search. A switch
 * returns one fixed string for each supported value. Most strings are flat camelCase keys, but the
 * address parts and the contact type are dotted paths that end in a sub-property such as name or
 * shortName. A value with no case throws rather than returning a guess, so the result is never
 * null.
 */
using System;
using PriraTor.Connectors.PrimeEcosystem.Api.Models.Fields;

namespace PriraTor.Connectors.PrimeEcosystem.Api.Models.SearchFieldsMappers
{
    /// <summary>
    /// Stateless implementation of ISearchApiFieldsMapper for ContactFields; it holds no fields, so
    /// results depend only on the argument.
    /// </summary>
    public class ContactSearchApiFieldsMapper: ISearchApiFieldsMapper<ContactFields>
    {
        /// <summary>
        /// Maps the custom field name into the Api request field name.
        /// </summary>
        public string Map(ContactFields field)
        {
            // Set in every case branch; the default throws before the return is reached.
            string apiField;

            switch (field)
            {
                // The cases run in alphabetical order of member name, from Abn to XeroRef; putting
                // a new member's case at its sorted place keeps that order.
                case ContactFields.Abn:
                    apiField = "abn";
                    break;
                    
                case ContactFields.Acn:
                    apiField = "acn";
                    break;

                // The address fields name a path through the address rather than a flat key; for
                // example, AddressSuburb gives "address.suburb.name". JobSearchApiFieldsMapper
                // returns the same five strings.
                case ContactFields.AddressAddressLine1:
                    apiField = "address.address_line_1.name";
                    break;

                case ContactFields.AddressCountry:
                    apiField = "address.country.name";
                    break;

                case ContactFields.AddressPostcode:
                    apiField = "address.postcode.name";
                    break;

                // State is the only address part that ends in shortName instead of name:
                // Map(ContactFields.AddressState) returns "address.state.shortName".
                case ContactFields.AddressState:
                    apiField = "address.state.shortName";
                    break;

                case ContactFields.AddressSuburb:
                    apiField = "address.suburb.name";
                    break;

                case ContactFields.ContactEmail:
                    apiField = "contactEmail";
                    break;

                // ContactType is not a flat key; it maps to the name inside contactType.
                case ContactFields.ContactType:
                    apiField = "contactType.name";
                    break;

                case ContactFields.CreatedAt:
                    apiField = "createdAt";
                    break;

                case ContactFields.CreatedBy:
                    apiField = "createdBy";
                    break;

                case ContactFields.FinanceRef:
                    apiField = "financeRef";
                    break;

                case ContactFields.FirstName:
                    apiField = "firstName";
                    break;

                case ContactFields.HomeNumber:
                    apiField = "homeNumber";
                    break;

                // Id maps to the top-level key on the Contact wrapper.
                case ContactFields.Id:
                    apiField = "id";
                    break;

                case ContactFields.IsIndividual:
                    apiField = "isIndividual";
                    break;

                case ContactFields.LastName:
                    apiField = "lastName";
                    break;

                case ContactFields.LevesysRef:
                    apiField = "levesysRef";
                    break;

                case ContactFields.MobileNumber:
                    apiField = "mobileNumber";
                    break;

                case ContactFields.Name:
                    apiField = "name";
                    break;

                case ContactFields.Notes:
                    apiField = "notes";
                    break;

                case ContactFields.Position:
                    apiField = "position";
                    break;

                case ContactFields.PreferredContactNumber:
                    apiField = "preferredContactNumber";
                    break;

                case ContactFields.PrimaryContact:
                    apiField = "primaryContact";
                    break;

                case ContactFields.PurchasesAccountNumber:
                    apiField = "purchasesAccountNumber";
                    break;

                case ContactFields.PurchasesPaymentTermType:
                    apiField = "purchasesPaymentTermType";
                    break;

                case ContactFields.PurchasesPaymentTermValue:
                    apiField = "purchasesPaymentTermValue";
                    break;

                case ContactFields.SalesAccountNumber:
                    apiField = "salesAccountNumber";
                    break;

                case ContactFields.SalesPaymentTermType:
                    apiField = "salesPaymentTermType";
                    break;

                case ContactFields.SalesPaymentTermValue:
                    apiField = "salesPaymentTermValue";
                    break;

                case ContactFields.Salutation:
                    apiField = "salutation";
                    break;

                case ContactFields.Status:
                    apiField = "status";
                    break;

                case ContactFields.UpdatedAt:
                    apiField = "updatedAt";
                    break;

                case ContactFields.UpdatedBy:
                    apiField = "updatedBy";
                    break;

                case ContactFields.Version:
                    apiField = "version";
                    break;

                case ContactFields.WorkNumber:
                    apiField = "workNumber";
                    break;

                case ContactFields.XeroRef:
                    apiField = "xeroRef";
                    break;

                // Reached for any ContactFields value that lacks a case, such as an integer cast
                // to the enum. The System.Exception message includes the value as text, and a
                // caller cannot catch it by a narrower type.
                default:
                    throw new Exception($"Unsupported Contact field '{field}'");
            }

            return apiField;
        }
    }
}
