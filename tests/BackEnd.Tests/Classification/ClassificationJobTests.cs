/*
 * Drives the classification module through its request handlers and checks the results. Uploads
 * feed the item list, counts and stored content. A build trains on the stored texts and marks them
 * processed. Prediction, reclassifying, deleting and content edits all work on the documents and
 * model that earlier steps in the same test leave behind. The helpers Upload, Items and
 * UploadTrainingSet wrap the common request shapes, so each test reads as an ordered sequence of
 * steps on its own page.
 */
using System.Net;
using Microsoft.Extensions.DependencyInjection;
using PriraTor.WebApps.App.Classification;
using PriraTor.WebApps.App.Classification.API.Models;
using PriraTor.WebApps.App.Classification.API.Requests;
using PriraTor.WebApps.Seedwork.API.ErrorHandling;

namespace BackEnd.Tests.Classification;

/// <summary>
/// The jobs, through the program's MediatR handlers, behind the licence check; each test has a
/// program (and page) of its own.
/// </summary>
public class ClassificationJobTests : IDisposable
{
    /// <summary>
    /// A field initializer, so the factory is created per test-class instance; xUnit makes one
    /// instance per test, which is what gives each test a separate page.
    /// </summary>
    readonly BehindLicenceFactory _f = new();
    string Page => _f.PageId;

    /// <summary>
    /// Disposes the factory after each test so the program it hosts does not outlive the test.
    /// </summary>
    public void Dispose() => _f.Dispose();

    Task Upload(string fileName, Stream content, string classification) =>
        _f.Send(new UploadDocumentRequest(content, fileName, Page, classification));

    /// <summary>
    /// Passes the fixed paging arguments 10 and 1; no test here uploads more than seven documents,
    /// so one call is expected to list them all.
    /// </summary>
    async Task<List<ClassificationItemModel>> Items(GetClassificationItemsFilter filter = null) =>
        (await _f.Send(new GetClassificationItemsRequest(filter, 10, 1, Page))).Items.ToList();

    /// <summary>
    /// Six short texts, three per class, with words that separate invoices from letters; the build
    /// tests need documents of two classes, and the prediction test relies on this vocabulary for
    /// the order it asserts.
    /// </summary>
    async Task UploadTrainingSet()
    {
        foreach (var (name, text, cls) in new[]
                 {
                     ("i1.txt", "Invoice number 1001 amount due 250 payment terms 30 days", "Invoice"),
                     ("i2.txt", "Invoice 1002 total amount due payable within 14 days tax", "Invoice"),
                     ("i3.txt", "Tax invoice: amount due, payment reference and due date", "Invoice"),
                     ("l1.txt", "Dear Sir, thank you for your kind letter. Yours sincerely", "Letter"),
                     ("l2.txt", "Dear Madam, I write to thank you for the meeting. Kind regards", "Letter"),
                     ("l3.txt", "Dear friend, it was lovely to hear from you. Best wishes", "Letter"),
                 })
        {
            await Upload(name, TestDocs.Text(text), cls);
        }
    }

    [Fact]
    public async Task Upload_stores_each_document_text_under_its_classification()
    {
        await Upload("bill.txt", TestDocs.Text("Invoice 42"), "Invoice");
        // One document per extractor: plain text, a two-line PDF and an e-mail with subject and
        // body, so stored text is checked for each file type.
        await Upload("note.pdf", TestDocs.Pdf("Dear Alice,", "see you soon."), "Letter");
        await Upload("mail.eml", TestDocs.Eml("Hello", "Dear Bob, thanks."), "Letter");

        var items = await Items();
        // Sorting by file name (bill, mail, note) first makes the check independent of the list's
        // own order.
        Assert.Equal(new[] { "Invoice", "Letter", "Letter" }, items.OrderBy(i => i.FileName).Select(i => i.Classification));
        // Fresh uploads are valid but not yet processed; only a successful build sets IsProcessed,
        // as the build test shows.
        Assert.All(items, i => Assert.True(i.IsValid && !i.IsProcessed));
        // The PDF's stored text must contain its second line, showing that text came out of the
        // PDF body.
        Assert.Contains("see you soon", await _f.Send(new GetDocumentContentRequest(items.Single(i => i.FileName == "note.pdf").Id, Page)));
        // An unknown classification is refused
        await Assert.ThrowsAsync<KeyNotFoundException>(() => Upload("x.txt", TestDocs.Text("x"), "Receipt"));
    }

    [Fact]
    public async Task The_page_its_status_and_counts()
    {
        await Upload("a.txt", TestDocs.Text("one"), "Invoice");
        await Upload("b.txt", TestDocs.Text("two"), "Invoice");
        await Upload("c.txt", TestDocs.Text("three"), "Letter");

        var page = await _f.Send(new GetClassificationPageRequest(Page));
        Assert.Equal("Documents", page.Name);
        // Archived is listed even though no document uses it; it is the disabled classification
        // that reclassifying refuses later.
        Assert.Equal(new[] { "Invoice", "Letter", "Archived" }, page.Classifications);
        Assert.True(page.Permissions["manage"]);
        // For a different user the manage key is absent from the permission map, not present with
        // the value false.
        Assert.DoesNotContain("manage", (await _f.Send(new GetClassificationPageRequest(Page), "carol")).Permissions.Keys);

        var status = await _f.Send(new GetPageStatusRequest(Page));
        // Before any build the page is idle and reports no model.
        Assert.Equal(("Idle", false), (status.Status, status.ModelBuilt));

        var counts = await _f.Send(new GetClassificationCountsRequest(Page));
        // The comparison expects exactly two rows, so Archived, with no documents, gets no count
        // row here.
        Assert.Equal(new[] { ("Invoice", (int?)2), ("Letter", 1) }, counts.Select(c => (c.Classification, c.DocumentCount)));
    }

    [Theory]
    [InlineData("invoice", null, null, "a-inv.txt,c-inv.txt")]            // by classification name, any case
    [InlineData(null, "b-let", null, "b-let.txt")]                        // text: part of a file name
    [InlineData(null, "Letter", null, "b-let.txt")]                       // text: a classification name
    [InlineData(null, null, "filename", "a-inv.txt,b-let.txt,c-inv.txt")] // sorted by file name
    public async Task The_items_list_filters_and_sorts(string classification, string text, string sortBy, string expected)
    {
        await Upload("a-inv.txt", TestDocs.Text("a"), "Invoice");
        await Upload("b-let.txt", TestDocs.Text("b"), "Letter");
        await Upload("c-inv.txt", TestDocs.Text("c"), "Invoice");

        var filter = new GetClassificationItemsFilter { Classification = classification, Filter = text, Sort = new GetClassificationItemsFilterSort { By = sortBy } };
        var names = (await Items(filter)).Select(i => i.FileName);
        // With no sort requested the names are ordered here so only the filter is tested; with a
        // sort the returned order itself is compared, for example a-inv, b-let, c-inv by file
        // name.
        Assert.Equal(expected, string.Join(",", sortBy == null ? names.Order() : names));
    }

    [Fact]
    public async Task Build_trains_on_two_classes_then_skips_until_something_changes()
    {
        await UploadTrainingSet();

        var built = await _f.Send(new BuildPageClassificationRequest(Page));
        // Six documents in two classes are enough for a successful build that can predict.
        Assert.Equal(("Success", true), (built.Status, built.CanPredict));
        // The build marks every stored item as processed.
        Assert.All(await Items(), i => Assert.True(i.IsProcessed));
        Assert.True((await _f.Send(new GetPageStatusRequest(Page))).ModelBuilt);

        var again = await _f.Send(new BuildPageClassificationRequest(Page));
        // A second build with no change since the first is skipped with this exact message.
        Assert.Equal(("Skip", "No new records to train with"), (again.Status, again.Message));
    }

    [Fact]
    public async Task Build_needs_documents_of_two_classes()
    {
        await Upload("a.txt", TestDocs.Text("Invoice 1"), "Invoice");
        await Upload("b.txt", TestDocs.Text("Invoice 2"), "Invoice");

        var built = await _f.Send(new BuildPageClassificationRequest(Page));
        // Two documents of one class fail the build and leave nothing to predict with.
        Assert.Equal(("Failed", false), (built.Status, built.CanPredict));
    }

    [Fact]
    public async Task Predicts_the_class_of_a_text_and_of_a_file()
    {
        await UploadTrainingSet();
        await _f.Send(new BuildPageClassificationRequest(Page));

        // One score per class comes back, best first; the invoice wording must put Invoice ahead.
        var text = (await _f.Send(new PredictTextClassificationRequest(Page, "Please pay the amount due on this invoice"))).ToList();
        Assert.Equal(new[] { "Invoice", "Letter" }, text.Select(p => p.Classification));
        // Strictly greater, so a tie between the two classes fails the test.
        Assert.True(text[0].Score > text[1].Score);

        // File prediction extracts text from the PDF or e-mail before predicting, so the letter
        // and invoice wording decide the first class.
        var pdf = await _f.Send(new PredictFileClassificationRequest(Page, TestDocs.Pdf("Dear Sir,", "thank you for your letter."), "reply.pdf"));
        Assert.Equal("Letter", pdf.First().Classification);
        var eml = await _f.Send(new PredictFileClassificationRequest(Page, TestDocs.Eml("Invoice 1003", "Amount due: 90. Payment terms 30 days."), "bill.eml"));
        Assert.Equal("Invoice", eml.First().Classification);

        // Empty text yields an empty result rather than an exception.
        Assert.Empty(await _f.Send(new PredictTextClassificationRequest(Page, "")));
    }

    [Fact]
    public async Task Reclassifies_and_deletes_documents()
    {
        await Upload("a.txt", TestDocs.Text("a"), "Invoice");
        await Upload("b.txt", TestDocs.Text("b"), "Invoice");
        // Ordering by file name makes ids[0] the id of a.txt and ids[1] the id of b.txt.
        var ids = (await Items()).OrderBy(i => i.FileName).Select(i => i.Id).ToArray();

        Assert.True(await _f.Send(new ReclassifyDocumentsRequest(new[] { ids[0] }, "Letter", Page)));
        Assert.True(await _f.Send(new DeleteDocumentsRequest(new[] { ids[1] }, Page)));

        // Only a.txt should remain, now under Letter, since b.txt was deleted.
        var item = Assert.Single(await Items());
        Assert.Equal(("a.txt", "Letter"), (item.FileName, item.Classification));
    }

    [Theory]
    [InlineData("Archived")] // disabled
    [InlineData("Receipt")]  // unknown
    public async Task Reclassifying_needs_an_enabled_classification(string classification)
    {
        await Upload("a.txt", TestDocs.Text("a"), "Invoice");
        var id = (await Items()).Single().Id;

        // Both cases answer 405, whereas Upload with an unknown classification throws
        // KeyNotFoundException instead.
        var e = await Assert.ThrowsAsync<HttpResponseException>(() => _f.Send(new ReclassifyDocumentsRequest(new[] { id }, classification, Page)));
        Assert.Equal(HttpStatusCode.MethodNotAllowed, e.StatusCode);
    }

    [Fact]
    public async Task Reads_and_sets_a_documents_contents()
    {
        await Upload("a.txt", TestDocs.Text("old text"), "Invoice");
        // The training set makes the build succeed so a.txt becomes processed; without it the
        // IsProcessed check below would prove nothing.
        await UploadTrainingSet();
        await _f.Send(new BuildPageClassificationRequest(Page));
        var id = (await Items()).Single(i => i.FileName == "a.txt").Id;

        Assert.Equal("old text", await _f.Send(new GetDocumentContentRequest(id, Page)));
        Assert.True(await _f.Send(new SetDocumentContentRequest(id, Page, "new text")));
        Assert.Equal("new text", await _f.Send(new GetDocumentContentRequest(id, Page)));
        // Replacing a document's content marks it unprocessed again.
        Assert.False((await Items()).Single(i => i.Id == id).IsProcessed);

        // An id 100 above a real one is expected not to exist; the lookup answers 404 rather than
        // returning empty text.
        var e = await Assert.ThrowsAsync<HttpResponseException>(() => _f.Send(new GetDocumentContentRequest(id + 100, Page)));
        Assert.Equal(HttpStatusCode.NotFound, e.StatusCode);
    }

    /// <summary>
    /// Each row holds a Func, so every run gets a fresh unread stream; c.TXT checks the extension
    /// matches regardless of case.
    /// </summary>
    public static TheoryData<string, Func<Stream>, string> Documents => new()
    {
        { "a.pdf", () => TestDocs.Pdf("Quarterly report", "Revenue grew by 12 percent"), "Revenue grew by 12 percent" },
        { "b.eml", () => TestDocs.Eml("Meeting on Friday", "Dear Alice, shall we meet at noon?"), "shall we meet at noon?" },
        { "c.TXT", () => TestDocs.Text("plain words here"), "plain words here" },
    };

    [Theory, MemberData(nameof(Documents))]
    public async Task Extracts_text_from_pdf_eml_and_txt(string fileName, Func<Stream> document, string expected)
    {
        // The service is resolved from a new scope that is disposed at the end of the test.
        using var scope = _f.Services.CreateScope();
        var service = scope.ServiceProvider.GetRequiredService<ClassificationService>();
        Assert.Contains(expected, await service.ExtractText(document(), fileName));
    }

    [Theory]
    [InlineData("report.doc")]
    [InlineData("report")]   // no extension
    [InlineData("report.t")] // part of ".txt" only
    public async Task Files_of_other_types_are_not_extracted(string fileName)
    {
        using var scope = _f.Services.CreateScope();
        var service = scope.ServiceProvider.GetRequiredService<ClassificationService>();
        // report.t shows the extension must match whole, not as a prefix of .txt.
        Assert.False(service.CanExtractFileType(fileName));
        // ThrowsAsync<Exception> requires exactly Exception, not a subclass of it.
        var e = await Assert.ThrowsAsync<Exception>(() => service.ExtractText(TestDocs.Text("x"), fileName));
        Assert.StartsWith("Unable to find extractor", e.Message);
    }
}
