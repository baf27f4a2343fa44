using System.Security.Claims;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using PriraTor.WebApps.Filters;
using PriraTor.WebApps.License.Filters;

namespace BackEnd.Tests.Platform;

/// <summary>
/// The program with its own stores and pages in a temporary folder (directory users: appsettings.json).
/// </summary>
public class PlatformFactory : ProgramFactory
{
    public static readonly Guid EwaGroup = Guid.NewGuid(), OnType = Guid.NewGuid(), OffType = Guid.NewGuid();
    readonly string _dir = Directory.CreateTempSubdirectory("platform").FullName;

    protected override void ConfigureWebHost(IWebHostBuilder builder)
    {
        base.ConfigureWebHost(builder);
        File.WriteAllText(Path.Combine(_dir, "settings.json"), $$"""
        { "appPages": [
          { "id": "home", "enabled": true, "permissions": {
              "allowedUsers": [ { "userName": "alice", "permission": "ReadWrite" }, { "userName": "carol", "permission": "Read" } ],
              "allowedGroups": [ { "groupName": "Editors", "permission": "ReadWrite" } ],
              "allowedEwaGroups": [ { "groupId": "{{EwaGroup}}", "permission": "ReadWrite" }, { "groupId": "unknown", "permission": "ReadWrite" } ] } },
          { "id": "off", "enabled": false },
          { "type": "indexing", "id": "idx-on", "enabled": true, "queueTypes": [ { "id": "{{OnType}}" } ] },
          { "type": "indexing", "id": "idx-off", "enabled": false, "queueTypes": [ { "id": "{{OffType}}" } ] },
          { "type": "forms", "id": "form-on", "enabled": true, "shareLink": "share-on" },
          { "type": "forms", "id": "form-off", "enabled": false, "shareLink": "share-off" } ],
          "userGroupConfiguration": { "groups": [ { "id": "{{EwaGroup}}", "users": [ { "userId": "u5", "email": "dave@example.com", "name": "Dave" } ] } ] } }
        """);
        builder.UseSetting("ConnectionStrings:Storage", $"Data Source={_dir}/storage.db");
        builder.UseSetting("ConnectionStrings:Indexing", $"Data Source={_dir}/indexing.db");
        builder.UseSetting("SettingsFile", Path.Combine(_dir, "settings.json"));
        builder.ConfigureServices(s => s.AddControllers().AddApplicationPart(typeof(PlatformFactory).Assembly));
    }

    public T Get<T>() => Services.GetRequiredService<T>();

    public static ClaimsPrincipal User(string id, string name, params string[] roles) =>
        new(new ClaimsIdentity(new[] { new Claim(ClaimTypes.NameIdentifier, id), new Claim(ClaimTypes.Name, name) }
            .Concat(roles.Select(r => new Claim(ClaimTypes.Role, r))), "test"));
}

/// <summary>Actions behind the page filter and the licence check.</summary>
[ApiController, Route("test/platform"), PageEnabledFilter]
public class PlatformProbeController : ControllerBase
{
    [HttpGet("page/{pageId}")] public string Page(string pageId) => "passed";
    [HttpGet("item/{itemId}")] public string Item(string itemId) => "passed";
    [HttpGet("queue/{queueId}")] public string Queue(string queueId) => "passed";
    [HttpGet("licensed"), Licensed("DCA")] public string Licensed() => "passed";
}
