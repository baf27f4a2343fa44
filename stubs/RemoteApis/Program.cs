// Stand-in for the remote systems the connectors call: one small web app, one file per system,
// state in memory. Systems with a URL setting answer under their own path prefix on the HTTP port;
// systems whose host names the code fixes answer HTTPS on 127.0.0.1:443 by Host header (see
// stubs/hosts/setup.sh, which maps the names and makes the certificate).
using System.Security.Cryptography.X509Certificates;

namespace RemoteApis;

public static class App
{
    public static void Main(string[] args) => Build(args).Run();

    public static WebApplication Build(string[] args)
    {
        var builder = WebApplication.CreateBuilder(args);
        var certificate = Path.Combine(AppContext.BaseDirectory, "../../../../hosts/out/server.pfx");
        certificate = builder.Configuration["Certificate"] ?? certificate;
        if (File.Exists(certificate))
        {
            builder.WebHost.ConfigureKestrel(k => k.ConfigureHttpsDefaults(h =>
                h.ServerCertificate = X509CertificateLoader.LoadPkcs12FromFile(certificate, "")));
        }

        var app = builder.Build();
        OAuthProxy.Map(app);
        ContentManager.Map(app);
        GarmeNix.Map(app);
        IManageWork.Map(app);
        SkyApi.Map(app);
        TalviTra.Map(app);
        PrimeEcosystem.Map(app);
        ContentServer.Map(app);
        NetDocuments.Map(app);
        Graph.Map(app);
        Xero.Map(app);
        VelviNixEcm.Map(app);
        Financials.Map(app);
        SharePoint.Map(app);
        return app;
    }
}
