/*
 * Exercises the admin access key service against the platform host's own storage. Keys are
 * created, looked up, deleted and purged, each step in a fresh DI scope, and expiry is forced by
 * editing rows through the storage context. The tests check three things: a key starts with no
 * expiry; its first lookup gives it one that later lookups keep; and purging deactivates only keys
 * whose expiry has passed.
 */
using Microsoft.Extensions.DependencyInjection;
using PriraTor.WebApps.Administration.Storage;
using PriraTor.WebApps.Administration.TemporaryAccessKeys;

namespace BackEnd.Tests.Platform;

public class AdminAccessKeyTests : IClassFixture<PlatformFactory>
{
    readonly PlatformFactory _factory;
    public AdminAccessKeyTests(PlatformFactory factory) => _factory = factory;

    /// <summary>
    /// Each call gets its own scope, so a service and context resolved here share no tracked
    /// entities with an earlier step, and results reflect what was saved.
    /// </summary>
    async Task<T> Run<T>(Func<AdminAccessKeyService, StorageContext, Task<T>> job)
    {
        using var scope = _factory.Services.CreateScope();
        return await job(scope.ServiceProvider.GetRequiredService<AdminAccessKeyService>(), scope.ServiceProvider.GetRequiredService<StorageContext>());
    }

    [Fact]
    public async Task Create_read_and_delete_keys()
    {
        var first = await Run((s, _) => s.Create("page-1", "page", "u1", "Home page"));
        var second = await Run((s, _) => s.Create("page-2", "page", "u1", "Other page"));
        Assert.NotEqual(first.AccessKey, second.AccessKey);
        Assert.True(first.AccessKey.All(char.IsLetterOrDigit) && first.AccessKey.Length > 250);
        Assert.Null(first.ExpiresAt);

        var read = await Run((s, _) => s.GetAdminAccessKey(first.AccessKey));
        Assert.Equal("page-1", read.EntityId);
        // The first lookup stamps an expiry about 30 minutes ahead; the one-minute range allows
        // for the time between that lookup and this check.
        Assert.InRange(read.ExpiresAt.Value - DateTimeOffset.UtcNow, TimeSpan.FromMinutes(29), TimeSpan.FromMinutes(30));
        var again = await Run((s, _) => s.GetAdminAccessKey(first.AccessKey));
        // A second lookup must not slide the expiry forward, so both reads report the same
        // instant.
        Assert.Equal(read.ExpiresAt, again.ExpiresAt);

        Assert.True(await Run((s, _) => s.Delete(second.Id)));
        Assert.Null(await Run((s, _) => s.GetAdminAccessKey(second.AccessKey)));
        // Deleting an id that doesn't exist reports false rather than throwing.
        Assert.False(await Run((s, _) => s.Delete(-1)));
        Assert.Null(await Run((s, _) => s.GetAdminAccessKey("no-such-key")));
    }

    [Fact]
    public async Task Purge_deactivates_only_expired_keys_and_lookup_rejects_an_expired_key()
    {
        var expired = await Run((s, _) => s.Create("e", "page", "u1", "E"));
        var current = await Run((s, _) => s.Create("c", "page", "u1", "C"));
        var unused = await Run((s, _) => s.Create("u", "page", "u1", "U"));
        var lateRead = await Run((s, _) => s.Create("l", "page", "u1", "L"));
        // Expiry is set by editing rows directly, in one save. Two keys land a minute in the past
        // and one ten minutes ahead. The unused key keeps its null expiry, since it was never
        // looked up.
        await Run(async (_, db) =>
        {
            (await db.AdminAccessKeys.FindAsync(expired.Id)).ExpiresAt = DateTimeOffset.UtcNow.AddMinutes(-1);
            (await db.AdminAccessKeys.FindAsync(current.Id)).ExpiresAt = DateTimeOffset.UtcNow.AddMinutes(10);
            (await db.AdminAccessKeys.FindAsync(lateRead.Id)).ExpiresAt = DateTimeOffset.UtcNow.AddMinutes(-1);
            return await db.SaveChangesAsync();
        });

        // A key whose expiry has passed is refused on lookup even before any purge has run.
        Assert.Null(await Run((s, _) => s.GetAdminAccessKey(lateRead.AccessKey)));
        await Run(async (s, _) => { await s.PurgeExpiredKeys(); return 0; });

        var active = await Run((_, db) => Task.FromResult(db.AdminAccessKeys
            .Where(k => new[] { expired.Id, current.Id, unused.Id, lateRead.Id }.Contains(k.Id))
            .ToDictionary(k => k.Id, k => k.IsActive)));
        Assert.False(active[expired.Id]);
        Assert.True(active[current.Id]);
        Assert.True(active[unused.Id]);
        // The purge leaves keys with a future or no expiry active and deactivates both past-expiry
        // keys, including the one just refused on lookup.
        Assert.False(active[lateRead.Id]);
    }
}
