/*
 * Stands for the Azure AD tenant segment of login endpoints: three shared instances for common,
 * organizations and consumers, or a custom tenant name.
 */
namespace OneDriveGraph
{
    internal sealed class AzureAdTenant
    {
        public static readonly AzureAdTenant Common = new AzureAdTenant("common");
        public static readonly AzureAdTenant Organisations = new AzureAdTenant("organizations");
        public static readonly AzureAdTenant Consumers = new AzureAdTenant("consumers");

        private AzureAdTenant(string tenant)
        {
            Tenant = tenant;
        }

        public string Tenant { get; }

        public override string ToString()
        {
            return Tenant;
        }

        /// <summary>
        /// Null or empty input falls back to Common, and any other name gets a new instance on each
        /// call.
        /// </summary>
        public static AzureAdTenant FromNameOrCommon(string tenant)
        {
            if (string.IsNullOrEmpty(tenant)) return Common;

            return new AzureAdTenant(tenant);
        }

        public static implicit operator string(AzureAdTenant tenant)
        {
            return tenant.Tenant;
        }
    }
}
