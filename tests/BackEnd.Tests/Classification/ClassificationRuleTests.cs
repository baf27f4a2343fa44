/*
 * Checks who may send which classification request, and that a non-classification page answers
 * 404. One BehindLicenceFactory is shared by all tests through IClassFixture, so what an allowed
 * call does stays on the shared page for later tests. Request maps a short operation name to a
 * function of the user name, letting one theory run a grid of users and operations.
 */
using System.Net;
using PriraTor.WebApps.App.Classification.API.Requests;
using PriraTor.WebApps.Seedwork.API.ErrorHandling;

namespace BackEnd.Tests.Classification;

/// <summary>Who may do what on a classification page, and pages that are not classification pages.</summary>
public class ClassificationRuleTests(BehindLicenceFactory factory) : IClassFixture<BehindLicenceFactory>
{
    /// <summary>
    /// Any name not listed, "delete" included, falls to the last arm, which deletes document id 1;
    /// the upload arm always uses Invoice and a one-character text.
    /// </summary>
    Func<string, Task> Request(string name, string page) => name switch
    {
        "page" => user => factory.Send(new GetClassificationPageRequest(page), user),
        "items" => user => factory.Send(new GetClassificationItemsRequest(null, 10, 1, page), user),
        "upload" => user => factory.Send(new UploadDocumentRequest(TestDocs.Text("x"), "x.txt", page, "Invoice"), user),
        "build" => user => factory.Send(new BuildPageClassificationRequest(page), user),
        _ => user => factory.Send(new DeleteDocumentsRequest(new[] { 1 }, page), user),
    };

    [Theory]
    [InlineData("carol", "page", true)]    // Read: view
    [InlineData("carol", "items", true)]
    [InlineData("carol", "upload", false)] // but no upload or manage
    [InlineData("carol", "build", false)]
    [InlineData("carol", "delete", false)]
    [InlineData("bob", "page", false)]     // no grant on the page
    [InlineData("alice", "delete", true)]  // ReadWrite: manage
    public async Task Read_users_view_and_ReadWrite_users_manage(string user, string request, bool allowed)
    {
        // Wrapped in a lambda so the refused case can hand it to ThrowsAsync unchanged.
        var send = () => Request(request, factory.PageId)(user);
        if (allowed)
        {
            // An allowed call passes simply by not throwing; its result is not inspected.
            await send();
            return;
        }
        Assert.Equal(HttpStatusCode.Forbidden, (await Assert.ThrowsAsync<HttpResponseException>(send)).StatusCode);
    }

    [Fact]
    public async Task A_page_that_is_not_a_classification_page_is_not_found()
    {
        // alice may use "home", a plain page
        var e = await Assert.ThrowsAsync<HttpResponseException>(() => factory.Send(new GetClassificationItemsRequest(null, 10, 1, "home")));
        // A page the user may open but that is not a classification page gives 404, not 403.
        Assert.Equal(HttpStatusCode.NotFound, e.StatusCode);
    }

    [Fact]
    public async Task Predicting_before_a_build_fails_and_leaves_no_model()
    {
        // With no built model, prediction throws FileNotFoundException, and the failed attempt
        // must leave ModelBuilt false.
        await Assert.ThrowsAsync<FileNotFoundException>(() => factory.Send(new PredictTextClassificationRequest(factory.PageId, "hello")));
        Assert.False((await factory.Send(new GetPageStatusRequest(factory.PageId))).ModelBuilt);
    }
}
