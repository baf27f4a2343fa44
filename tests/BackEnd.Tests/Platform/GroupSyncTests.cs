using Microsoft.Extensions.Configuration;
using PriraTor.WebApps.Authentication;
using PriraTor.WebApps.GroupSync;

namespace BackEnd.Tests.Platform;

public class GroupSyncTests
{
    [Fact]
    public async Task Runs_a_sync_and_reports_its_status()
    {
        using var factory = new PlatformFactory();
        var config = factory.Get<IConfiguration>();
        config["Directory:Groups:2:Name"] = "Reviewers";
        config["Directory:Groups:2:Members:0"] = "carol";
        var sync = factory.Get<GroupSyncService>();
        Assert.Null(sync.GetStatus().Status);

        var status = await sync.RunSync();

        Assert.Same(sync.GetStatus(), status);
        Assert.Equal((false, "Idle"), (status.Running, status.Status));
        Assert.Equal("u4", Assert.Single(factory.Get<IAuthenticationService>().GetUsers(new UserSearchFilter { Role = "Reviewers" })).Id);
    }

    [Fact]
    public async Task Cancels_a_running_sync_and_starts_no_second_one()
    {
        using var factory = new PlatformFactory();
        factory.Get<IConfiguration>()["Directory:SyncDelay"] = "5000";
        var sync = factory.Get<GroupSyncService>();
        Assert.False(await sync.CancelSync());

        var running = sync.RunSync();
        Assert.Equal((true, "Syncing"), (sync.GetStatus().Running, sync.GetStatus().Status));
        Assert.Same(sync.GetStatus(), await sync.RunSync());
        Assert.True(await sync.CancelSync());

        Assert.Equal((false, "Idle"), (sync.GetStatus().Running, sync.GetStatus().Status));
        await Assert.ThrowsAnyAsync<OperationCanceledException>(() => running);
        Assert.False(await sync.CancelSync());
    }

    [Fact]
    public async Task Says_when_the_directory_cannot_sync()
    {
        using var factory = new PlatformFactory();
        factory.Get<IConfiguration>()["Directory:CanSyncGroups"] = "false";
        var sync = factory.Get<GroupSyncService>();

        var status = await sync.RunSync();

        Assert.False(sync.CanSync);
        Assert.Equal((false, "Authentication service doesn't support syncing."), (status.Running, status.Status));
    }
}
