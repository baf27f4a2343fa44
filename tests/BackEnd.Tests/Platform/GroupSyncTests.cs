/*
 * Drives the group sync service through a full run, a cancelled run and a directory that can't
 * sync. Each test uses a fresh PlatformFactory, so configuration changes made here stay in that
 * host. Status is read back as one shared object whose Running and Status fields go from a null
 * status to Syncing, Cancelling and Idle. To catch the sync mid-run, its continuations are queued
 * in a custom synchronization context and released only when the test pumps them.
 */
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
        // Adds a third directory group at index 2 whose one member maps to user u4; after the sync
        // that user should carry the group as a role.
        config["Directory:Groups:2:Name"] = "Reviewers";
        config["Directory:Groups:2:Members:0"] = "carol";
        var sync = factory.Get<GroupSyncService>();
        // Before any run the status text is null.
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

        // The sync's continuations wait in this context until the test runs them.
        var held = new HeldContext();
        var outer = SynchronizationContext.Current;
        // The context is swapped in only around the RunSync call, so continuations captured there
        // are posted to held while the test's own awaits keep the outer context.
        SynchronizationContext.SetSynchronizationContext(held);
        var running = sync.RunSync();
        SynchronizationContext.SetSynchronizationContext(outer);
        Assert.Equal((true, "Syncing"), (sync.GetStatus().Running, sync.GetStatus().Status));
        // A second RunSync during a run returns the existing status object instead of starting
        // another run.
        Assert.Same(sync.GetStatus(), await sync.RunSync());
        Assert.True(await sync.CancelSync());

        // Until the sync has stopped, it stays running and a new RunSync starts no second one.
        Assert.Equal((true, "Cancelling"), (sync.GetStatus().Running, sync.GetStatus().Status));
        Assert.Same(sync.GetStatus(), await sync.RunSync());
        // Each pumped callback can post further ones, so the queue is drained repeatedly until the
        // run completes.
        while (!running.IsCompleted)
            held.RunPosted();
        // The cancelled run ends with an OperationCanceledException or a subclass. After it,
        // status is idle again and a further cancel reports false.
        await Assert.ThrowsAnyAsync<OperationCanceledException>(() => running);
        Assert.Equal((false, "Idle"), (sync.GetStatus().Running, sync.GetStatus().Status));
        Assert.False(await sync.CancelSync());
    }

    class HeldContext : SynchronizationContext
    {
        readonly System.Collections.Concurrent.ConcurrentQueue<(SendOrPostCallback, object)> _posted = new();
        /// <summary>
        /// Post only queues; nothing runs until RunPosted, which executes callbacks on the test's
        /// thread in the order they were posted.
        /// </summary>
        public override void Post(SendOrPostCallback d, object state) => _posted.Enqueue((d, state));
        public void RunPosted()
        {
            while (_posted.TryDequeue(out var post))
                post.Item1(post.Item2);
        }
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
