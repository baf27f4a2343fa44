/*
 * Holds a contact resource's attribute set as the service returns it, mapped member by member to
 * camelCase JSON names through the data contract. Every member is a reference or nullable type and
 * carries EmitDefaultValue = false. A field the response leaves out therefore stays null, and when
 * the object is written again each null member is omitted rather than sent as null.
 */
using System;
using System.Runtime.Serialization;

namespace PriraTor.Connectors.PrimeEcosystem.Api.Models.Responses
{
    /// <summary>
    /// Under DataContract only members marked DataMember take part in serialization, so a new
    /// property added without the attribute is ignored when reading and when writing.
    /// </summary>
    [DataContract]
    public class ContactAttributes
    {
        [DataMember(Name = "abn", EmitDefaultValue = false)]
        public string Abn { get; set; }

        [DataMember(Name = "acn", EmitDefaultValue = false)]
        public string Acn { get; set; }

        /// <summary>
        /// A nested object; it stays null when the response has no "address".
        /// </summary>
        [DataMember(Name = "address", EmitDefaultValue = false)]
        public Address Address { get; set; }

        [DataMember(Name = "contactEmail", EmitDefaultValue = false)]
        public string ContactEmail { get; set; }

        [DataMember(Name = "contactType", EmitDefaultValue = false)]
        public string ContactType { get; set; }

        /// <summary>
        /// Nullable, so a missing timestamp reads as null instead of DateTime.MinValue.
        /// </summary>
        [DataMember(Name = "createdAt", EmitDefaultValue = false)]
        public DateTime? CreatedAt { get; set; }

        [DataMember(Name = "createdBy", EmitDefaultValue = false)]
        public string CreatedBy { get; set; }

        [DataMember(Name = "financeRef", EmitDefaultValue = false)]
        public string FinanceRef { get; set; }

        [DataMember(Name = "firstName", EmitDefaultValue = false)]
        public string FirstName { get; set; }

        [DataMember(Name = "homeNumber", EmitDefaultValue = false)]
        public string HomeNumber { get; set; }

        /// <summary>
        /// Nullable, so an absent flag (null) stays distinct from an explicit false, and false is
        /// still written out, since only null is the default here.
        /// </summary>
        [DataMember(Name = "isIndividual", EmitDefaultValue = false)]
        public bool? IsIndividual { get; set; }

        [DataMember(Name = "lastName", EmitDefaultValue = false)]
        public string LastName { get; set; }

        [DataMember(Name = "levesysRef", EmitDefaultValue = false)]
        public string LevesysRef { get; set; }

        [DataMember(Name = "mobileNumber", EmitDefaultValue = false)]
        public string MobileNumber { get; set; }

        [DataMember(Name = "name", EmitDefaultValue = false)]
        public string Name { get; set; }

        [DataMember(Name = "notes", EmitDefaultValue = false)]
        public string Notes { get; set; }

        [DataMember(Name = "position", EmitDefaultValue = false)]
        public string Position { get; set; }

        [DataMember(Name = "preferredContactNumber", EmitDefaultValue = false)]
        public string PreferredContactNumber { get; set; }

        [DataMember(Name = "preferredContactNumberValue", EmitDefaultValue = false)]
        public string PreferredContactNumberValue { get; set; }

        [DataMember(Name = "primaryContact", EmitDefaultValue = false)]
        public string PrimaryContact { get; set; }

        [DataMember(Name = "purchasesAccountNumber", EmitDefaultValue = false)]
        public string PurchasesAccountNumber { get; set; }

        [DataMember(Name = "purchasesPaymentTermType", EmitDefaultValue = false)]
        public string PurchasesPaymentTermType { get; set; }

        /// <summary>
        /// An int?, so a term value of 0 is kept and written; only a missing value is null and
        /// dropped.
        /// </summary>
        [DataMember(Name = "purchasesPaymentTermValue", EmitDefaultValue = false)]
        public int? PurchasesPaymentTermValue { get; set; }

        [DataMember(Name = "salesAccountNumber", EmitDefaultValue = false)]
        public string SalesAccountNumber { get; set; }

        [DataMember(Name = "salesPaymentTermType", EmitDefaultValue = false)]
        public string SalesPaymentTermType { get; set; }

        /// <summary>
        /// Same rule as the purchases term: 0 survives, null is omitted.
        /// </summary>
        [DataMember(Name = "salesPaymentTermValue", EmitDefaultValue = false)]
        public int? SalesPaymentTermValue { get; set; }

        [DataMember(Name = "salutation", EmitDefaultValue = false)]
        public string Salutation { get; set; }

        [DataMember(Name = "status", EmitDefaultValue = false)]
        public string Status { get; set; }

        [DataMember(Name = "updatedAt", EmitDefaultValue = false)]
        public DateTime? UpdatedAt { get; set; }

        [DataMember(Name = "updatedBy", EmitDefaultValue = false)]
        public string UpdatedBy { get; set; }

        /// <summary>
        /// Unlike WorkOrderAttributes.Version, this is nullable, so a response without a version
        /// leaves it null rather than 0.
        /// </summary>
        [DataMember(Name = "version", EmitDefaultValue = false)]
        public int? Version { get; set; }

        [DataMember(Name = "workNumber", EmitDefaultValue = false)]
        public string WorkNumber { get; set; }

        [DataMember(Name = "xeroRef", EmitDefaultValue = false)]
        public string XeroRef { get; set; }
    }
}
