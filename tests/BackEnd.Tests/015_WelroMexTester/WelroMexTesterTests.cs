/*
 * Runs each action of the WelroMex.Tester connector through the program's connector routes:
 * browsing a folder tree rooted at temp, name searches, a lookup, a validator and a document
 * upload. The ShouldSucceed connection setting decides the outcome. Actions succeed when it is
 * left at its default or empty, and fail when it is false, whether given as text or as a boolean.
 * The last tests call the routes directly and check the not-found and bad-request answers and the
 * connector list.
 */
using System.Net;
using System.Net.Http.Json;
using BackEnd.Tests.Connectors;

namespace BackEnd.Tests.WelroMexTester;

/// <summary>
/// The tester connector's jobs, run through the program's connector routes.
/// </summary>
public class WelroMexTesterTests(ConnectorsFactory factory) : IClassFixture<ConnectorsFactory>
{
    /// <summary>
    /// Each test gets a fresh instance, so settings changed in one test do not reach another.
    /// </summary>
    private readonly ConnectorApi _api = factory.Api("WelroMex.Tester");

    [Fact]
    public async Task Browse_gives_the_root_node_and_a_folders_children()
    {
        var root = await _api.RunAsync("browse", "DocumentAndFolder", "node");
        Assert.Equal("temp", root.Json.GetProperty("node").GetProperty("name").GetString());

        // A child folder's id is the parent's id followed by a path segment.
        var folder = root.Json.GetProperty("node").GetProperty("id").GetString() + "/subdirectory";
        var children = await _api.RunAsync("browse", "DocumentAndFolder", "children", arguments: new { nodeId = folder });
        Assert.Equal(new[] { "file5.txt", "file6.txt", "file7.txt", "file8.txt" }, children["children"].Select(c => c.GetProperty("name").GetString()));
        Assert.All(children["children"], c => Assert.True(c.GetProperty("canSelect").GetBoolean()));
    }

    [Fact]
    public async Task Search_offers_three_types_and_filters_by_name()
    {
        var types = await _api.RunAsync("search", "DocumentAndFolder", "types");
        Assert.Equal(new[] { "Documents", "Folders", "All" }, types["types"].Select(t => t.GetProperty("id").GetString()));

        // Both filters must hold for a single node to remain, because file6.txt to file8.txt also
        // start with file.
        var found = await _api.RunAsync("search", "DocumentAndFolder", "search", arguments: new
        {
            query = new { filters = new[] { new { fieldId = "Name", @operator = "StartsWith", value = "file" }, new { fieldId = "Name", @operator = "EndsWith", value = "5.txt" } } }
        });
        Assert.Equal("file5.txt", Assert.Single(found["nodes"]).GetProperty("name").GetString());

        var exact = await _api.RunAsync("search", "DocumentAndFolder", "search", arguments: new
        {
            query = new { filters = new[] { new { fieldId = "Name", @operator = "Equals", value = "alone.txt" } } }
        });
        Assert.Single(exact["nodes"]);
    }

    [Fact]
    public async Task Lookup_keeps_the_values_that_contain_the_filter()
    {
        // The filter is in capitals yet matches value3, so the containment check ignores case.
        var values = await _api.RunAsync("lookup", "TesterLookup", "values", actionSettings: new { filter = "VALUE3" });
        Assert.Equal("value3", Assert.Single(values["values"]).GetProperty("value").GetString());

        var all = await _api.RunAsync("lookup", "TesterLookup", "values");
        Assert.Equal(5, all["values"].Count());
    }

    [Theory]
    [InlineData("test", true)]
    [InlineData("other", false)]
    public async Task Validator_passes_only_the_test_value(string value, bool passes)
    {
        var answer = await _api.RunAsync("validator", "TesterValidator", "validate", actionSettings: new { fieldPlaceholder = value });
        Assert.Equal(passes, answer.Json.GetProperty("succeeded").GetBoolean());
    }

    [Fact]
    public async Task Upload_takes_a_file_and_refuses_an_empty_one()
    {
        var uploaded = await _api.UploadAsync("UploadDocument", "hello"u8.ToArray(), "hello.txt");
        Assert.Equal("Success", uploaded.Status);

        // A zero-length file gives an answer with Error status and this message.
        var empty = await _api.UploadAsync("UploadDocument", Array.Empty<byte>(), "empty.txt");
        Assert.Equal("Error", empty.Status);
        Assert.Contains("Supplied file has a length of 0", empty.Errors);
    }

    [Fact]
    public async Task Connection_settings_check_and_heartbeat()
    {
        var settings = await _api.GetAsync("settings");
        var setting = Assert.Single(settings.Json.EnumerateArray());
        Assert.Equal("ShouldSucceed", setting.GetProperty("key").GetString());
        Assert.Equal("true", setting.GetProperty("defaultValue").GetString());

        Assert.Equal("Success", (await _api.PostAsync("check")).Status);
        Assert.True((await _api.GetAsync("heartbeat")).Json.GetProperty("alive").GetBoolean());
        // The tester reports that it needs no sign-in.
        Assert.False((await _api.PostAsync("authorisation")).Json.GetProperty("required").GetBoolean());
    }

    [Theory]
    [InlineData("browse", "DocumentAndFolder", "children")]
    [InlineData("browse", "DocumentAndFolder", "node")]
    [InlineData("search", "DocumentAndFolder", "search")]
    [InlineData("lookup", "TesterLookup", "values")]
    public async Task Every_action_fails_when_ShouldSucceed_is_off(string type, string key, string operation)
    {
        // With false given as text, every action answers ConnectionError with this message instead
        // of its result.
        _api.ConnectionSettings = new { ShouldSucceed = "false" };

        var answer = await _api.RunAsync(type, key, operation);

        Assert.Equal("ConnectionError", answer.Status);
        Assert.Contains("Failed due to connection configuration", answer.Errors);
    }

    [Fact]
    public async Task Validator_and_upload_fail_when_ShouldSucceed_is_off()
    {
        // Here false is a JSON boolean rather than text, and it still turns ShouldSucceed off. The
        // validator then fails even for the value test.
        _api.ConnectionSettings = new { ShouldSucceed = false };

        var validation = await _api.RunAsync("validator", "TesterValidator", "validate", actionSettings: new { fieldPlaceholder = "test" });
        Assert.False(validation.Json.GetProperty("succeeded").GetBoolean());

        var upload = await _api.UploadAsync("UploadDocument", "x"u8.ToArray(), "x.txt");
        Assert.Equal("Error", upload.Status);
    }

    [Fact]
    public async Task A_setting_left_empty_takes_its_default()
    {
        // An empty value counts as absent, so the default true applies.
        _api.ConnectionSettings = new { ShouldSucceed = "" };

        Assert.Equal("Success", (await _api.RunAsync("lookup", "TesterLookup", "values")).Status);
    }

    /// <summary>
    /// Routes have the form api/integrations/connectors/{connector}/actions/{type}/{key}/... An
    /// unknown connector, an unknown action key and an unknown action type each give 404.
    /// </summary>
    [Theory]
    [InlineData("api/integrations/connectors/Nobody/heartbeat")]
    [InlineData("api/integrations/connectors/WelroMex.Tester/actions/lookup/Nothing/settings")]
    [InlineData("api/integrations/connectors/WelroMex.Tester/actions/teleport/TesterLookup/settings")]
    public async Task Unknown_connectors_and_actions_are_not_found(string path)
    {
        var response = await _api.Client.GetAsync(path);
        Assert.Equal(HttpStatusCode.NotFound, response.StatusCode);
    }

    [Fact]
    public async Task An_unknown_operation_is_not_found_and_an_upload_needs_a_file()
    {
        // Search is not an operation of the lookup action, so it gives 404. An upload run without
        // a file gives 400.
        Assert.Equal(HttpStatusCode.NotFound, (await _api.RunAsync("lookup", "TesterLookup", "search")).Code);
        Assert.Equal(HttpStatusCode.BadRequest, (await _api.RunAsync("upload", "UploadDocument", "upload")).Code);
    }

    [Fact]
    public async Task The_program_lists_the_connector_with_its_actions()
    {
        var connectors = await _api.Client.GetFromJsonAsync<System.Text.Json.JsonElement>("api/integrations/connectors");
        var tester = connectors.EnumerateArray().Single(c => c.GetProperty("id").GetString() == "WelroMex.Tester");
        // Actions are listed as type then key, in this order.
        Assert.Equal(
            new[] { "browse DocumentAndFolder", "search DocumentAndFolder", "upload UploadDocument", "lookup TesterLookup", "validator TesterValidator" },
            tester.GetProperty("actions").EnumerateArray().Select(a => a.GetProperty("type").GetString() + " " + a.GetProperty("key").GetString()));
    }
}
