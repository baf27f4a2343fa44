/*
 * Checks the edit-page permission executor against the home page's grants in PlatformFactory's
 * settings file: user grants, group grants matched by role, a settings user group matched by id,
 * and the administrator role. It also checks that only the edit operation on page resources of
 * known pages is granted or handled.
 */
using PriraTor.WebApps.Administration.Authorization.Executor;

namespace BackEnd.Tests.Platform;

public class EditPagePermissionTests : IClassFixture<PlatformFactory>
{
    const string Edit = "http://webapps.prirator.com/authorization/operations/page#edit";
    const string Admin = "http://ewa.prirator.com.au/security/roles/administrator";
    /// <summary>
    /// A resource id is a fixed prefix plus the page id after '#'; an id absent from the settings,
    /// such as "missing", is refused.
    /// </summary>
    static string Page(string id) => "http://webapps.prirator.com/resource/admin/edit/page#" + id;
    readonly EditPagePermissionExecutor _executor;
    public EditPagePermissionTests(PlatformFactory factory) => _executor = factory.Get<EditPagePermissionExecutor>();

    [Theory]
    [InlineData("u1", "alice", null, true)]    // ReadWrite user
    [InlineData("u4", "carol", null, false)]   // Read user: no edit
    [InlineData("u2", "bob", "Editors", true)] // ReadWrite group
    [InlineData("u5", "dave", null, true)]     // member of a ReadWrite user group in the settings
    [InlineData("u3", "admin", Admin, true)]   // administrator role
    [InlineData("u9", "eve", null, false)]     // no grant
    public void Decides_who_may_edit_a_page(string id, string name, string role, bool expected)
    {
        // The role claim doubles as group membership, so u2 passes through the Editors grant and
        // u3 through the administrator role.
        var user = role == null ? PlatformFactory.User(id, name) : PlatformFactory.User(id, name, role);
        Assert.Equal(expected, _executor.Authorize(user, Page("home"), Edit));
    }

    [Fact]
    public void Lists_who_may_edit_a_page()
    {
        var ids = _executor.Authorized(Page("home"), Edit).Select(u => u.Id).OrderBy(i => i);
        // The list holds the same four users who pass Authorize, and u4, with Read only, is left
        // out; sorting by id makes the executor's own order irrelevant.
        Assert.Equal(new[] { "u1", "u2", "u3", "u5" }, ids);
    }

    [Theory]
    [InlineData("missing", Edit)]                                                          // unknown page: not even administrators
    [InlineData("home", "http://webapps.prirator.com/authorization/operations/page#view")] // other operation
    public void Refuses_unknown_pages_and_other_operations(string page, string operation)
    {
        // Even the administrator is refused for a page missing from settings or for an operation
        // other than edit.
        Assert.False(_executor.Authorize(PlatformFactory.User("u3", "admin", Admin), Page(page), operation));
        Assert.False(_executor.Handles("http://webapps.prirator.com/resource/other#home", Edit));
    }
}
