/*
 * Runs against ClassificationFactory, the program without the module licensed, to show that two
 * layers refuse: the HTTP routes and the training handler itself. The theory goes over the
 * in-process HTTP client; the fact calls the handler through Send.
 */
using System.Net;
using System.Net.Http.Headers;
using System.Text;
using PriraTor.WebApps.App.Classification.API.Requests;

namespace BackEnd.Tests.Classification;

/// <summary>The program as it starts: the DCA module is never licensed.</summary>
public class LicenceTests(ClassificationFactory factory) : IClassFixture<ClassificationFactory>
{
    [Theory]
    [InlineData("GET", "")]
    [InlineData("GET", "/status")]
    [InlineData("GET", "/build")]
    [InlineData("POST", "/items")]
    public async Task The_api_asks_for_sign_in_then_refuses_the_unlicensed_module(string method, string path)
    {
        var client = factory.CreateClient();
        // A factory function because an HttpRequestMessage can be sent only once; each send gets a
        // fresh message with an empty JSON object body.
        var request = () => new HttpRequestMessage(new HttpMethod(method), $"api/page/classification/{factory.PageId}{path}") { Content = new StringContent("{}", Encoding.UTF8, "application/json") };
        // Without credentials authentication fails first with 401, before the licence is
        // considered.
        Assert.Equal(HttpStatusCode.Unauthorized, (await client.SendAsync(request())).StatusCode);

        var signedIn = request();
        // HTTP Basic credentials are the Base64 of user:password.
        signedIn.Headers.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes("alice:alice-pw")));
        // Signed in, the same request gets 403, so this refusal comes from the licence, not from
        // sign-in.
        Assert.Equal(HttpStatusCode.Forbidden, (await client.SendAsync(signedIn)).StatusCode);
    }

    [Fact]
    public async Task Training_checks_the_licence_itself()
    {
        // Calling the build handler directly, past the HTTP layer, still throws with this exact
        // message.
        var e = await Assert.ThrowsAsync<InvalidOperationException>(() => factory.Send(new BuildPageClassificationRequest(factory.PageId)));
        Assert.Equal("This module isn't currently licensed", e.Message);
    }
}
