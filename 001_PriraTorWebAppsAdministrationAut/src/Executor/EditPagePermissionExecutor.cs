/*
 * Decides whether a principal may edit an admin page, and lists the users who may. The outer
 * executor accepts a request only when the operation is the page-edit URI and the resource carries
 * a page id. It then gets an Instance from the injected factory. The Instance repeats that check,
 * loads the resource's permissions for the operation from the repository and passes them to
 * PermissionTester with the claims principal. Authorized turns each granting permission's agent
 * into users, through the authentication service or the group's own member list. GetPageId is the
 * single parser of page ids, and the provider uses it too.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Claims;
using System.Security.Principal;
using System.Text.RegularExpressions;
using PriraTor.WebApps.Authentication;
using PriraTor.WebApps.Authorization;
using PriraTor.WebApps.Authorization.Agents;
using PriraTor.WebApps.Authorization.Executors;
using PriraTor.WebApps.Authorization.PermissionService;

namespace PriraTor.WebApps.Administration.Authorization.Executor
{
    public class EditPagePermissionExecutor : PermissionExecutorBase<EditPagePermissionExecutor.Instance>
    {
        private readonly Func<Instance> _instanceFactory;
        public EditPagePermissionExecutor(Func<Instance> instanceFactory)
        {
            _instanceFactory = instanceFactory;
        }

        /// <summary>
        /// Both must hold: the operation must equal the page-edit URI exactly (ordinal,
        /// case-sensitive), and the resource must yield a page id.
        /// </summary>
        public override bool Handles(string resource, string operation)
        {
            return isResource(resource) && operation == "http://webapps.prirator.com/authorization/operations/page#edit";
        }

        static bool isResource(string resource)
        {
            // A resource ending in "page#home" yields "home", so this is true; a resource without
            // that fragment yields null.
            return Instance.GetPageId(resource) != null;
        }

        protected override Instance createInstance()
        {
            // The executor holds no repository or auth service itself; they come from whatever the
            // factory builds.
            return _instanceFactory();
        }

        public class Instance : ExecutorInstanceBase
        {
            readonly IPermissionsRepository _permissionsRepository;
            readonly IAuthenticationService _authService;
            public Instance(IPermissionsRepository permissionsRepository, IAuthenticationService authService)
            {
                _permissionsRepository = permissionsRepository;
                _authService = authService;
            }

            /// <summary>
            /// Denies foreign requests, non-claims principals, and any case where Test returns
            /// false, whatever granted holds; otherwise the tester's granted value is the result.
            /// </summary>
            public override bool Authorize(IPrincipal principal, string resource, string operation)
            {
                if (!guard(resource, operation))
                {
                    return false;
                }
                var claimsPrincipal = principal as ClaimsPrincipal;
                if (claimsPrincipal == null)
                {
                    return false;
                }

                IEnumerable<IPermission> permissions = pagePermissions(resource, operation);

                bool granted;
                bool permission = PermissionTester.Test(claimsPrincipal, permissions, out granted);
                if (permission)
                {
                    return granted;
                }

                return false;
            }

            /// <summary>
            /// There is no guard here, so any resource and operation pair is looked up as given.
            /// </summary>
            public override IEnumerable<UserSummary> Authorized(string resource, string operation)
            {
                return GetAuthorized(pagePermissions(resource, operation));
            }

            /// <summary>
            /// Permissions whose Grant is false are skipped, and they never remove users that other
            /// permissions add.
            /// </summary>
            IEnumerable<UserSummary> GetAuthorized(IEnumerable<IPermission> permissions)
            {

                IEnumerable<UserSummary> all = permissions.Where(permission => permission.Grant).Select(permission =>
                {
                    IAgent agent = permission.Agent;
                    // Authenticated and global agents expand to a search with an empty filter, so
                    // they contribute every user that search returns.
                    if (agent is AuthenticatedAgent || agent is GlobalAgent)
                    {
                        return _authService.GetUsers(new UserSearchFilter());
                    }
                    var role = agent as RoleAgent;
                    if (role != null)
                    {
                        return _authService.GetUsers(new UserSearchFilter { Role = role.RoleId });
                    }
                    var user = agent as UserAgent;
                    if (user != null)
                    {
                        // The user id is passed as a search term, so the result is whatever the
                        // term search matches.
                        return _authService.GetUsers(new UserSearchFilter { Term = user.UserId });
                    }
                    var ewaGroupAgent = agent as EwaGroupAgent;
                    if (ewaGroupAgent != null)
                    {
                        // Group members come from the agent's own Users list, not from the
                        // authentication service.
                        var ewaGroupUsers = new List<UserSummary>();
                        IEnumerable<UserSummary> ewaUsers = ewaGroupAgent.Users.Select(groupUser => new UserSummary
                        {
                            Email = groupUser.Email,
                            Id = groupUser.UserId,
                            DisplayName = groupUser.DisplayName
                        });
                        ewaGroupUsers.AddRange(ewaUsers);
                        // This Distinct uses UserSummary's default equality; the outer Distinct
                        // with UserEqualityComparer removes duplicates across all agents.
                        return ewaGroupUsers.Distinct().ToList();
                    }
                    return Enumerable.Empty<UserSummary>();
                }).SelectMany(m => m).Distinct(new UserEqualityComparer());

                // ToList runs every user search once, here, instead of on each enumeration by the
                // caller.
                return all.ToList();
            }

            IEnumerable<IPermission> pagePermissions(string resource, string operation)
            {
                return _permissionsRepository.ForResource(resource).Where(p => p.Operation == operation);
            }

            bool guard(string resource, string operation)
            {
                return operation == "http://webapps.prirator.com/authorization/operations/page#edit" &&
                    GetPageId(resource) != null;
            }

            /// <summary>
            /// Captures everything after "page#" up to the end of the string, and needs at least
            /// one character. The start is not anchored, so text before the URI still matches.
            /// </summary>
            static readonly Regex Format = new Regex(@"http:\/\/webapps\.prirator\.com\/resource\/admin\/edit\/page#(.+)$");
            internal protected static string GetPageId(string resource)
            {
                Match match = Format.Match(resource);
                // This pattern always has two groups, the whole match and one capture, so Success
                // is the check that decides.
                if (match.Success && match.Groups.Count == 2)
                {
                    return match.Groups[1].Value;
                }

                return null;
            }
        }
    }
}
