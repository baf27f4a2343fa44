using Lucene.Net.QueryParsers.Flexible.Core;

namespace BackEnd.Tests.Search;

/// <summary>Items of two queues, indexed once through the program.</summary>
public class IndexedItems : IDisposable
{
    public readonly SearchFactory Factory = new();
    public readonly Guid First, Second;

    public IndexedItems()
    {
        Factory.Search.ClearIndex();
        (First, Second) = (Factory.AddQueue(), Factory.AddQueue());
        Factory.AddItem(First, "Report", true, """{"id":"type","value":"Invoice"}""", """{"id":"client","value":"Acme Corp"}""", """{"id":"year","value":2024}""");
        Factory.AddItem(First, "Letter", true, """{"id":"type","value":"Letter"}""", """{"id":"address","value":{"street":"x","lines":["a","b"]}}""",
            """{"id":"parties","value":[{"p":"p","q":"q"},"r"]}""", """{"id":"year","value":2023}""");
        Factory.AddItem(Second, "Statement", true, """{"id":"type","value":"Invoice"}""", """{"id":"year","value":2023}""");
        Factory.Search.IndexAllItems().GetAwaiter().GetResult();
    }

    public void Dispose() => Factory.Dispose();
}

[Collection("Search index")]
public class ExecuteSearchTests(IndexedItems items) : IClassFixture<IndexedItems>
{
    [Theory]
    [InlineData("metadata.type:invoice", "", "Report Statement")]  // one term a value, without case
    [InlineData("metadata.type:Invoice", "2", "Statement")]        // chosen queues only
    [InlineData("metadata.type:Invoice", "12", "Report Statement")]
    [InlineData("2023", "", "Letter Statement")]                   // allData: the values, split on "~~"
    [InlineData("2024 OR 2023", "1", "Letter Report")]
    [InlineData("invoice", "", "Report Statement")]                // allData: the first value is a part too
    [InlineData("report OR statement", "", "Report Statement")]    // and so is the name
    [InlineData("acme*", "", "Report")]                            // wildcards still work
    [InlineData("metadata.address:x|a,b", "", "Letter")]           // an object's values, a nested collection's joined by ','
    [InlineData("metadata.parties:p|q|r", "", "Letter")]           // a collection's values, its objects' too
    [InlineData("2023/24 (draft)", "", "")]                        // brackets and slashes are taken as text
    public async Task Finds_items_by_their_values_in_the_chosen_queues(string query, string queues, string expected)
    {
        var chosen = queues.Select(q => q == '1' ? items.First : items.Second).ToList();

        var results = await items.Factory.Search.ExecuteSearch(query, chosen);

        Assert.Equal(expected, string.Join(" ", results.Select(r => r.Name).OrderBy(n => n)));
    }

    [Fact]
    public async Task A_query_it_cannot_parse_throws()
    {
        await Assert.ThrowsAnyAsync<QueryNodeParseException>(() => items.Factory.Search.ExecuteSearch("AND", new()));
    }
}
