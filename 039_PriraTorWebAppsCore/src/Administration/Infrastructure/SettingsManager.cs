using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Hosting;
using PriraTor.WebApps.Administration.Infrastructure.Models;

namespace PriraTor.WebApps.Administration.Infrastructure;

/// <summary>
/// Reads the administration settings (pages, user groups) from the JSON file named by the
/// "SettingsFile" setting, relative to the program's content root, once.
/// </summary>
public class SettingsManager
{
    static readonly JsonSerializerOptions Options = new(JsonSerializerDefaults.Web)
    {
        AllowOutOfOrderMetadataProperties = true,
        Converters = { new JsonStringEnumConverter() }
    };

    readonly Lazy<SettingsModel> _cached;

    public SettingsManager(IConfiguration configuration, IHostEnvironment environment)
    {
        string path = Path.Combine(environment.ContentRootPath, configuration["SettingsFile"] ?? "settings.json");
        _cached = new Lazy<SettingsModel>(() => JsonSerializer.Deserialize<SettingsModel>(File.ReadAllText(path), Options));
    }

    public SettingsModel Cached => _cached.Value;
}
