namespace PriraTor.WebApps.Administration.Storage.Dto.AdminAccess;

public class AdminAccessKeyDto
{
    public int Id { get; set; }
    public string EntityId { get; set; }
    public string EntityName { get; set; }
    public string EntityDisplayName { get; set; }
    public string AccessKey { get; set; }
    public string CreatedByUser { get; set; }
    public DateTimeOffset? ExpiresAt { get; set; }
    public bool IsActive { get; set; }
}
