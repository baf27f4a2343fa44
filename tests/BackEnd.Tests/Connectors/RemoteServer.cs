using Microsoft.AspNetCore.Builder;

namespace BackEnd.Tests.Connectors;

/// <summary>
/// stubs/RemoteApis, started once for all tests: HTTP on a free loopback port, and HTTPS on
/// 127.0.0.1:443 for the mapped cloud host names when stubs/hosts/setup.sh has been run.
/// </summary>
public static class RemoteServer
{
    private static readonly Lazy<string> Started = new(Start);

    /// <summary>
    /// The HTTP base address, ending in '/'.
    /// </summary>
    public static string BaseUrl => Started.Value;

    private static string Start()
    {
        var root = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(root, "BackEnd.sln")))
        {
            root = Path.GetDirectoryName(root.TrimEnd('/'))!;
        }

        var certificate = Path.Combine(root, "stubs/hosts/out/server.pfx");
        var port = FreePort();
        var urls = $"http://127.0.0.1:{port}" + (File.Exists(certificate) ? ";https://127.0.0.1:443" : "");
        var app = RemoteApis.App.Build(new[] { "--urls", urls, "--Certificate", certificate, "--Logging:LogLevel:Default", "Warning" });
        app.StartAsync().GetAwaiter().GetResult();
        return $"http://127.0.0.1:{port}/";
    }

    private static int FreePort()
    {
        var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
        listener.Start();
        var port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }
}
