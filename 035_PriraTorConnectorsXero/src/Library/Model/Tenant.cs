/*
 * Holds a tenant record: two GUIDs, a type string, and UTC creation and update timestamps.
 */
using System;

namespace PriraTor.Connectors.Xero.Library.Model
{
    public class Tenant
    {
        public Guid id { get; set; }
        public Guid TenantId { get; set; }
        public string TenantType { get; set; }
        public DateTime CreatedDateUtc { get; set; }
        public DateTime UpdatedDateUtc { get; set; }
    }
}
