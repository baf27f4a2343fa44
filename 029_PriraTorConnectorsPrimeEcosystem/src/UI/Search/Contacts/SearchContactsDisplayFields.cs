/*
 * Maps contact field enum values to search field descriptors and back. Fields goes from enum to a
 * descriptor holding a field id path, a display label and an operator set; EnumFromId turns an id
 * back into the enum and rejects any id it does not list. Address parts sit one level deeper in
 * the path, as "Attributes.Address.X", while their enum names flatten to AddressX. Eight named
 * readonly descriptors are created once per instance and reused inside Fields; every other entry
 * is built fresh on each read.
 */
using PriraTor.Connectors.PrimeEcosystem.Api.Models.Fields;

namespace PriraTor.Connectors.PrimeEcosystem.UI.Search.Contacts;

/// <summary>
/// A new ContactFields value needs an entry in both Fields and EnumFromId with the identical id
/// string. If it is missing from EnumFromId, that id throws; if the two strings differ, a
/// descriptor's id no longer leads back to its own enum value.
/// </summary>
public class SearchContactsDisplayFields : IDisplayFieldsMapper<ContactFields>
{
    /// <summary>
    /// Public, so a caller can use this descriptor without a dictionary lookup; Fields stores this
    /// same instance under ContactFields.Name.
    /// </summary>
    public readonly SearchFieldMapping Name = new(
        "Attributes.Name", "Name", SearchOperators.StringOperators);
    public readonly SearchFieldMapping ContactEmail = new(
        "Attributes.ContactEmail", "Contact Email", SearchOperators.StringOperators);
    public readonly SearchFieldMapping ContactType = new(
        "Attributes.ContactType", "Contact Type", SearchOperators.StringOperators);
    /// <summary>
    /// Labels need not echo the id. This descriptor's id ends in AddressLine1 while its shown label
    /// is "Street", so code that searches by label has to use "Street", and EnumFromId takes only
    /// the path, never the label.
    /// </summary>
    public readonly SearchFieldMapping AddressAddressLine1 = new(
        "Attributes.Address.AddressLine1", "Street", SearchOperators.StringOperators);
    public readonly SearchFieldMapping AddressSuburb = new(
        "Attributes.Address.Suburb", "Suburb", SearchOperators.StringOperators);
    public readonly SearchFieldMapping AddressState = new(
        "Attributes.Address.State", "State", SearchOperators.StringOperators);
    public readonly SearchFieldMapping AddressPostcode = new(
        "Attributes.Address.Postcode", "Postcode", SearchOperators.StringOperators);
    /// <summary>
    /// The id ends in Value but the label is "Contact Number". The separate PreferredContactNumber
    /// entry in Fields has the label "Preferred Contact Number Type"; the two have distinct ids and
    /// distinct enum keys.
    /// </summary>
    public readonly SearchFieldMapping PreferredContactNumberValue = new(
        "Attributes.PreferredContactNumberValue", "Contact Number", SearchOperators.StringOperators);

    /// <summary>
    /// Each read allocates a new dictionary with fresh inline descriptors, and the collection
    /// initializer's Add would throw ArgumentException on a duplicate key at every read. Every
    /// entry uses SearchOperators.StringOperators, including flags such as IsIndividual and dates
    /// such as CreatedAt. Id is the only key whose id lacks the "Attributes." prefix.
    /// </summary>
    public IReadOnlyDictionary<ContactFields, SearchFieldMapping> Fields => new Dictionary<ContactFields, SearchFieldMapping>
    {
        { ContactFields.Abn, new SearchFieldMapping("Attributes.Abn", "Abn", SearchOperators.StringOperators) },
        { ContactFields.Acn, new SearchFieldMapping("Attributes.Acn", "Acn", SearchOperators.StringOperators) },
        { ContactFields.AddressAddressLine1, AddressAddressLine1 },
        { ContactFields.AddressCountry, new SearchFieldMapping("Attributes.Address.Country", "Country", SearchOperators.StringOperators) },
        { ContactFields.AddressPostcode, AddressPostcode },
        { ContactFields.AddressState, AddressState },
        { ContactFields.AddressSuburb, AddressSuburb },
        { ContactFields.ContactEmail, ContactEmail },
        { ContactFields.ContactType, ContactType },
        { ContactFields.CreatedAt, new SearchFieldMapping("Attributes.CreatedAt", "Created At", SearchOperators.StringOperators) },
        { ContactFields.CreatedBy, new SearchFieldMapping("Attributes.CreatedBy", "Created By", SearchOperators.StringOperators) },
        { ContactFields.FinanceRef, new SearchFieldMapping("Attributes.FinanceRef", "Finance Ref", SearchOperators.StringOperators) },
        { ContactFields.FirstName, new SearchFieldMapping("Attributes.FirstName", "First Name", SearchOperators.StringOperators) },
        { ContactFields.HomeNumber, new SearchFieldMapping("Attributes.HomeNumber", "Home Number", SearchOperators.StringOperators) },
        { ContactFields.Id, new SearchFieldMapping("Id", "Id", SearchOperators.StringOperators) },
        { ContactFields.IsIndividual, new SearchFieldMapping("Attributes.IsIndividual", "Is Individual", SearchOperators.StringOperators) },
        { ContactFields.LastName, new SearchFieldMapping("Attributes.LastName", "Last Name", SearchOperators.StringOperators) },
        { ContactFields.LevesysRef, new SearchFieldMapping("Attributes.LevesysRef", "LevesysRef", SearchOperators.StringOperators) },
        { ContactFields.MobileNumber, new SearchFieldMapping("Attributes.MobileNumber", "Mobile Number", SearchOperators.StringOperators) },
        { ContactFields.Name, Name },
        { ContactFields.Notes, new SearchFieldMapping("Attributes.Notes", "Notes", SearchOperators.StringOperators) },
        { ContactFields.Position, new SearchFieldMapping("Attributes.Position", "Position", SearchOperators.StringOperators) },
        { ContactFields.PreferredContactNumber, new SearchFieldMapping("Attributes.PreferredContactNumber", "Preferred Contact Number Type", SearchOperators.StringOperators) },
        { ContactFields.PreferredContactNumberValue, PreferredContactNumberValue },
        { ContactFields.PrimaryContact, new SearchFieldMapping("Attributes.PrimaryContact", "Primary Contact", SearchOperators.StringOperators) },
        { ContactFields.PurchasesAccountNumber, new SearchFieldMapping("Attributes.PurchasesAccountNumber", "Purchases Account Number", SearchOperators.StringOperators) },
        { ContactFields.PurchasesPaymentTermType, new SearchFieldMapping("Attributes.PurchasesPaymentTermType", "Purchases Payment Term Type", SearchOperators.StringOperators) },
        { ContactFields.PurchasesPaymentTermValue, new SearchFieldMapping("Attributes.PurchasesPaymentTermValue", "Purchases Payment Term Value", SearchOperators.StringOperators) },
        { ContactFields.SalesAccountNumber, new SearchFieldMapping("Attributes.SalesAccountNumber", "Sales Account Number", SearchOperators.StringOperators) },
        { ContactFields.SalesPaymentTermType, new SearchFieldMapping("Attributes.SalesPaymentTermType", "Sales Payment Term Type", SearchOperators.StringOperators) },
        { ContactFields.SalesPaymentTermValue, new SearchFieldMapping("Attributes.SalesPaymentTermValue", "Sales Payment Term Value", SearchOperators.StringOperators) },
        { ContactFields.Salutation, new SearchFieldMapping("Attributes.Salutation", "Salutation", SearchOperators.StringOperators) },
        { ContactFields.Status, new SearchFieldMapping("Attributes.Status", "Status", SearchOperators.StringOperators) },
        { ContactFields.UpdatedAt, new SearchFieldMapping("Attributes.UpdatedAt", "Updated At", SearchOperators.StringOperators) },
        { ContactFields.UpdatedBy, new SearchFieldMapping("Attributes.UpdatedBy", "Updated By", SearchOperators.StringOperators) },
        { ContactFields.Version, new SearchFieldMapping("Attributes.Version", "Version", SearchOperators.StringOperators) },
        { ContactFields.WorkNumber, new SearchFieldMapping("Attributes.WorkNumber", "Worknumber", SearchOperators.StringOperators) },
        { ContactFields.XeroRef, new SearchFieldMapping("Attributes.XeroRef", "Xero Reference", SearchOperators.StringOperators) },
    };

    /// <summary>
    /// Matches an id to its enum value exactly and case-sensitively. Example:
    /// "Attributes.Address.Suburb" returns ContactFields.AddressSuburb, and
    /// Fields[ContactFields.AddressSuburb] is the AddressSuburb descriptor carrying that id and the
    /// label "Suburb". A flattened form such as "Attributes.AddressSuburb", a label, or null
    /// matches no arm and reaches the throw, which raises a plain Exception quoting the id.
    /// </summary>
    public ContactFields EnumFromId(string fieldId) =>
        fieldId switch
        {
            "Attributes.Abn" => ContactFields.Abn,
            "Attributes.Acn" => ContactFields.Acn,
            "Attributes.Address.AddressLine1" => ContactFields.AddressAddressLine1,
            "Attributes.Address.Country" => ContactFields.AddressCountry,
            "Attributes.Address.Postcode" => ContactFields.AddressPostcode,
            "Attributes.Address.State" => ContactFields.AddressState,
            "Attributes.Address.Suburb" => ContactFields.AddressSuburb,
            "Attributes.ContactEmail" => ContactFields.ContactEmail,
            "Attributes.ContactType" => ContactFields.ContactType,
            "Attributes.CreatedAt" => ContactFields.CreatedAt,
            "Attributes.CreatedBy" => ContactFields.CreatedBy,
            "Attributes.FinanceRef" => ContactFields.FinanceRef,
            "Attributes.FirstName" => ContactFields.FirstName,
            "Attributes.HomeNumber" => ContactFields.HomeNumber,
            "Id" => ContactFields.Id,
            "Attributes.IsIndividual" => ContactFields.IsIndividual,
            "Attributes.LastName" => ContactFields.LastName,
            "Attributes.LevesysRef" => ContactFields.LevesysRef,
            "Attributes.MobileNumber" => ContactFields.MobileNumber,
            "Attributes.Name" => ContactFields.Name,
            "Attributes.Notes" => ContactFields.Notes,
            "Attributes.Position" => ContactFields.Position,
            "Attributes.PreferredContactNumber" => ContactFields.PreferredContactNumber,
            "Attributes.PreferredContactNumberValue" => ContactFields.PreferredContactNumberValue,
            "Attributes.PrimaryContact" => ContactFields.PrimaryContact,
            "Attributes.PurchasesAccountNumber" => ContactFields.PurchasesAccountNumber,
            "Attributes.PurchasesPaymentTermType" => ContactFields.PurchasesPaymentTermType,
            "Attributes.PurchasesPaymentTermValue" => ContactFields.PurchasesPaymentTermValue,
            "Attributes.SalesAccountNumber" => ContactFields.SalesAccountNumber,
            "Attributes.SalesPaymentTermType" => ContactFields.SalesPaymentTermType,
            "Attributes.SalesPaymentTermValue" => ContactFields.SalesPaymentTermValue,
            "Attributes.Salutation" => ContactFields.Salutation,
            "Attributes.Status" => ContactFields.Status,
            "Attributes.UpdatedAt" => ContactFields.UpdatedAt,
            "Attributes.UpdatedBy" => ContactFields.UpdatedBy,
            "Attributes.Version" => ContactFields.Version,
            "Attributes.WorkNumber" => ContactFields.WorkNumber,
            "Attributes.XeroRef" => ContactFields.XeroRef,
        
            _ => throw new Exception("Unsupported Contact field '" + fieldId + "'")
        };
}
