/*
 * Builds the page-edit permissions for one admin page from the settings model. The page id is
 * parsed from the resource with the executor's GetPageId and looked up in the settings' AppPages.
 * Each ReadWrite user, group and EWA group on that page becomes a granting permission for the edit
 * operation. An unconditional grant for the administrator role is added after them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PriraTor.WebApps.Administration.Authorization.Executor;
using PriraTor.WebApps.Administration.Infrastructure.Models;
using PriraTor.WebApps.Administration.Infrastructure.Models.Pages;
using PriraTor.WebApps.Administration.Infrastructure.Models.UserGroups;
using PriraTor.WebApps.Authorization;
using PriraTor.WebApps.Authorization.Agents;
using PriraTor.WebApps.Authorization.Legacy;

namespace PriraTor.WebApps.Administration.Authorization.Providers
{
    public class EditPagePermissionProvider : ILegacyPermissionProvider
    {
        /// <summary>
        /// Lazy, so settings are only resolved on the first Get or group lookup.
        /// </summary>
        private readonly Lazy<SettingsModel> _settingsModel;

        public EditPagePermissionProvider(Lazy<SettingsModel> settingsModel)
        {
            _settingsModel = settingsModel;
        }

        /// <summary>
        /// Any resource with a page id is claimed, even when no page has that id; Get then returns
        /// nothing.
        /// </summary>
        public bool ProvidesForResource(string resource)
        {
            return pageId(resource) != null;
        }

        public IEnumerable<Permission> Get(string resource)
        {
            string id = pageId(resource);
            var settings = _settingsModel.Value;
            // If several pages share an id, the first wins. An unknown id returns an empty list,
            // without even the administrator grant.
            AppPage p = settings.AppPages.Where(y => y.Id == id).FirstOrDefault();
            if (p == null)
            {
                return Enumerable.Empty<Permission>();
            }
            // Page-specific grants come first, followed by the administrator grant.
            return getEditPermissions(p, resource).Concat(getAdminPermissions(resource));
        }

        IEnumerable<Permission> getEditPermissions(AppPage page, string resource)
        {

            // Only ReadWrite entries grant edit. Users become UserAgents by user name, and groups
            // become RoleAgents by group name.
            IEnumerable<Permission> ap = page.Permissions.AllowedUsers.Where(u => u.Permission == PermissionLevel.ReadWrite).Select(p => new[]
            {
                Permission.Create(new UserAgent(p.UserName), resource, "http://webapps.prirator.com/authorization/operations/page#edit", true),

            }).SelectMany(m => m);

            IEnumerable<Permission> y = page.Permissions.AllowedGroups.Where(u => u.Permission == PermissionLevel.ReadWrite).Select(p => new[]
            {
                Permission.Create(new RoleAgent(p.GroupName), resource, "http://webapps.prirator.com/authorization/operations/page#edit", true),
            }).SelectMany(m => m);

            IEnumerable<Permission> am = page.Permissions.AllowedEwaGroups.Where(u => u.Permission == PermissionLevel.ReadWrite).Select(p =>
            {
                var ewaGroup = getEwaGroupAgent(p);
                return new[]
                {
                    Permission.Create(ewaGroup, resource, "http://webapps.prirator.com/authorization/operations/page#edit", true),
                };
            }).SelectMany(m => m);

            // ToList builds the list once, so getEwaGroupAgent runs here for each EWA group.
            return ap.Concat(y).Concat(am).ToList();
        }

        IEnumerable<Permission> getAdminPermissions(string resource)
        {
            return new[]
                {
                    Permission.Create(new RoleAgent("http://ewa.prirator.com.au/security/roles/administrator"), resource, "http://webapps.prirator.com/authorization/operations/page#edit", true),
                };
        }

        EwaGroupAgent getEwaGroupAgent(AllowedEwaGroups ewaGroup)
        {
            // Matches on the string form of the group's Id against the stored GroupId, compared
            // exactly.
            var group = _settingsModel.Value.UserGroupConfiguration.Groups.FirstOrDefault(g => g.Id.ToString() == ewaGroup.GroupId);
            if (group == null)
            {
                // An unknown group still produces a grant, carried by an agent whose Users is
                // never set from settings.
                return new EwaGroupAgent();
            }
            // ToList captures the members as they are when the permissions are built.
            var users = group.Users.Select(y => new EwaGroupAgentUser(y.UserId, y.Email, y.Name));
            return new EwaGroupAgent
            {
                Users = users.ToList()
            };
        }

        /// <summary>
        /// The provider parses ids the same way as the executor, so both agree on which resources
        /// are page-edit resources.
        /// </summary>
        static string pageId(string resource)
        {
            return EditPagePermissionExecutor.Instance.GetPageId(resource);
        }
    }
}
