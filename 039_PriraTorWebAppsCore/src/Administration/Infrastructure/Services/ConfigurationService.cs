using Microsoft.Extensions.Configuration;

namespace PriraTor.WebApps.Administration.Infrastructure.Services;

/// <summary>
/// Where the program keeps its internal files: in local folders, or in Azure blob storage when
/// the setting "AzureStorage:Enabled" is true (with "AzureStorage:ConnectionString" and
/// "AzureStorage:ContainerName").
/// </summary>
public class ConfigurationService(IConfiguration configuration)
{
    public bool IsAzureMode => configuration.GetValue<bool>("AzureStorage:Enabled");

    public string GetAzureStorageConnection() => configuration["AzureStorage:ConnectionString"];

    public string GetAzureContainerName() => configuration["AzureStorage:ContainerName"];
}
