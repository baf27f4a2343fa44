// Stands in for SharePoint's compliance policy client (Microsoft.SharePoint.Client.CompliancePolicy:
// retention labels) and its people picker (Microsoft.SharePoint.ApplicationPages.ClientPickerQuery
// and Microsoft.SharePoint.Client.Utilities), which no registry serves, as far as connector 030's
// client library 031 calls them. Both are calls on the context's web in the next ExecuteQuery.
using System.Text.Json.Nodes;
using Microsoft.SharePoint.Client;
using Microsoft.SharePoint.Client.Utilities;

namespace Microsoft.SharePoint.Client.CompliancePolicy
{
    public sealed class ComplianceTag
    {
        public string TagName { get; init; }
    }

    public static class SPPolicyStoreProxy
    {
        public static void SetComplianceTagOnBulkItems(ClientRuntimeContext context, IEnumerable<int> itemIds, string listUrl, string complianceTagValue)
            => context.CallOnWeb("SetComplianceTagOnBulkItems", _ => 0, itemIds, listUrl, complianceTagValue);

        /// <summary>
        /// The labels the site offers; filled by the next ExecuteQuery.
        /// </summary>
        public static IList<ComplianceTag> GetAvailableTagsForSite(ClientRuntimeContext context, string siteUrl)
        {
            var tags = new List<ComplianceTag>();
            context.CallOnWeb("GetAvailableTagsForSite", n =>
            {
                tags.AddRange(n.AsArray().Select(t => new ComplianceTag { TagName = (string)t["TagName"] }));
                return 0;
            }, siteUrl);
            return tags;
        }
    }
}

namespace Microsoft.SharePoint.Client.Utilities
{
    public enum PrincipalSource { None = 0, UserInfoList = 1, Windows = 2, MembershipProvider = 4, RoleProvider = 8, All = 15 }

    [Flags]
    public enum PrincipalType { None = 0, User = 1, DistributionList = 2, SecurityGroup = 4, SharePointGroup = 8, All = 15 }
}

namespace Microsoft.SharePoint.ApplicationPages.ClientPickerQuery
{
    public sealed class ClientPeoplePickerQueryParameters
    {
        public Web Web { get; set; }

        public bool AllowEmailAddresses { get; set; }

        public bool AllowMultipleEntities { get; set; }

        public int MaximumEntitySuggestions { get; set; }

        public string QueryString { get; set; }

        public PrincipalSource PrincipalSource { get; set; }

        public PrincipalType PrincipalType { get; set; }

        public bool Required { get; set; }

        public int SharePointGroupID { get; set; }
    }

    public static class ClientPeoplePickerWebServiceInterface
    {
        /// <summary>
        /// The matching people and groups as the JSON text the picker answers.
        /// </summary>
        public static ClientResult<string> ClientPeoplePickerSearchUser(ClientRuntimeContext context, ClientPeoplePickerQueryParameters queryParams)
            => context.CallOnWeb("ClientPeoplePickerSearchUser", n => (string)n, queryParams);
    }
}
