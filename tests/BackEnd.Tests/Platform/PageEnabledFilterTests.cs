/*
 * Sends GET requests to the probe controller, whose actions answer only when the page filter and
 * the licence check let them through. A passing request gets 200, a refused one 404 or 403. Pages,
 * share links, indexing items and queues are tied to enabled or disabled pages in
 * PlatformFactory's settings, and the constructor seeds the indexing read model with one queue and
 * item for each case.
 */
using System.Net;
using Microsoft.Extensions.DependencyInjection;
using PriraTor.WebApps.Indexing.ReadModel;
using PriraTor.WebApps.License;

namespace BackEnd.Tests.Platform;

public class PageEnabledFilterTests : IClassFixture<PlatformFactory>
{
    /// <summary>
    /// Static, so every test-class instance sees the same ids that the constructor seeds and the
    /// theory data refers to.
    /// </summary>
    static readonly Guid OnQueue = Guid.NewGuid(), OffQueue = Guid.NewGuid(), OnItem = Guid.NewGuid(), OffItem = Guid.NewGuid();
    readonly PlatformFactory _factory;

    public PageEnabledFilterTests(PlatformFactory factory)
    {
        _factory = factory;
        using var scope = factory.Services.CreateScope();
        var db = scope.ServiceProvider.GetRequiredService<IndexingReadContext>();
        // xUnit builds a new test class for each test while the fixture's database is shared, so
        // this check seeds the rows only once.
        if (db.Queues.Find(OnQueue) == null)
        {
            db.Queues.AddRange(new IndexingQueue { Id = OnQueue, TypeId = PlatformFactory.OnType }, new IndexingQueue { Id = OffQueue, TypeId = PlatformFactory.OffType });
            db.Items.AddRange(new IndexingItem { Id = OnItem, QueueId = OnQueue }, new IndexingItem { Id = OffItem, QueueId = OffQueue });
            db.SaveChanges();
        }
    }

    /// <summary>
    /// Fresh GUIDs name items and queues that exist nowhere; the filter answers them with 404, like
    /// disabled ones.
    /// </summary>
    public static TheoryData<string, HttpStatusCode> Requests => new()
    {
        { "page/home", HttpStatusCode.OK }, { "page/off", HttpStatusCode.NotFound }, { "page/nope", HttpStatusCode.NotFound },
        { "page/share-on", HttpStatusCode.OK }, { "page/share-off", HttpStatusCode.NotFound },
        { $"item/{OnItem}", HttpStatusCode.OK }, { $"item/{OffItem}", HttpStatusCode.NotFound }, { $"item/{Guid.NewGuid()}", HttpStatusCode.NotFound },
        { $"queue/{OnQueue}", HttpStatusCode.OK }, { $"queue/{OffQueue}", HttpStatusCode.NotFound }, { $"queue/{Guid.NewGuid()}", HttpStatusCode.NotFound },
    };

    [Theory, MemberData(nameof(Requests))]
    public async Task Disabled_or_unknown_pages_items_and_queues_answer_404(string path, HttpStatusCode expected)
    {
        var response = await _factory.CreateClient().GetAsync("test/platform/" + path);
        Assert.Equal(expected, response.StatusCode);
    }

    [Fact]
    public async Task Licensed_actions_are_refused_without_a_licence()
    {
        // No DCA module is available in this host, so the licensed action is refused with 403.
        Assert.False(_factory.Get<ILicenseManager>().TryGetModule("DCA", out _));
        Assert.Equal(HttpStatusCode.Forbidden, (await _factory.CreateClient().GetAsync("test/platform/licensed")).StatusCode);
    }
}
