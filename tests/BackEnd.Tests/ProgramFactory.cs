using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;

namespace BackEnd.Tests;

/// <summary>
/// The program in-process, with its stores in a folder of its own, so hosts that run side by side
/// don't share database files.
/// </summary>
public class ProgramFactory : WebApplicationFactory<Program>
{
    protected string DataFolder { get; } = Directory.CreateTempSubdirectory("backend").FullName;

    protected override void ConfigureWebHost(IWebHostBuilder builder)
    {
        builder.UseSetting("ConnectionStrings:Storage", $"Data Source={DataFolder}/storage.db");
        builder.UseSetting("ConnectionStrings:Indexing", $"Data Source={DataFolder}/indexing.db");
        builder.UseSetting("ConnectionStrings:FormsRead", $"Data Source={DataFolder}/forms-read.db");
        builder.UseSetting("ClassificationFolder", Path.Combine(DataFolder, "classification"));
        builder.UseSetting("apps:forms:storage:path", Path.Combine(DataFolder, "forms"));
    }
}
