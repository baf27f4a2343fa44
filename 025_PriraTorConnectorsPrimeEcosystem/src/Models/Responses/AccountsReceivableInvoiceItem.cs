/*
 * Holds one line of an accounts-receivable invoice as it moves to and from the API through
 * data-contract serialization, and is carried in a list by ArInvoiceAttributes. Each DataMember
 * name is the key used on the wire.
 */
using System.Runtime.Serialization;

namespace PriraTor.Connectors.PrimeEcosystem.Api.Models.Responses
{
    [DataContract]
    public class AccountsReceivableInvoiceItem
    {
        [DataMember(Name = "id", EmitDefaultValue = false)]
        public string Id { get; set; }

        [DataMember(Name = "includeTax", EmitDefaultValue = false)]
        public bool? IncludeTax { get; set; }

        [DataMember(Name = "itemCode", EmitDefaultValue = false)]
        public string ItemCode { get; set; }

        /// <summary>
        /// Quantity and Rate stay as the raw strings received, unlike the decimal money figures
        /// below, so any arithmetic on them needs parsing first.
        /// </summary>
        [DataMember(Name = "quantity", EmitDefaultValue = false)]
        public string Quantity { get; set; }

        [DataMember(Name = "rate", EmitDefaultValue = false)]
        public string Rate { get; set; }

        [DataMember(Name = "subtotal", EmitDefaultValue = false)]
        public decimal? Subtotal { get; set; }

        [DataMember(Name = "tax", EmitDefaultValue = false)]
        public decimal? Tax { get; set; }

        [DataMember(Name = "taxTotal", EmitDefaultValue = false)]
        public decimal? TaxTotal { get; set; }

        [DataMember(Name = "total", EmitDefaultValue = false)]
        public decimal? Total { get; set; }

        [DataMember(Name = "unit", EmitDefaultValue = false)]
        public string Unit { get; set; }

        [DataMember(Name = "version", EmitDefaultValue = false)]
        public int? Version { get; set; }
    }
}
