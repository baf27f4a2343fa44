namespace PriraTor.Connectors.Xero.Library
{
    /// <summary>
    /// What every accounting API call carries: the token and the tenant, as the API takes them.
    /// </summary>
    public class RequestOptions
    {
        public string AccessToken { get; set; }

        public string TenantId { get; set; }
    }

    public class PagedRequestOptions : RequestOptions
    {
        /// <summary>
        /// 1-based page number.
        /// </summary>
        public int Page { get; set; }
    }
}
