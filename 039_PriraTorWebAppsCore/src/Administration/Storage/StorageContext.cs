using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using PriraTor.WebApps.Administration.Storage.Dto.AdminAccess;
using PriraTor.WebApps.Administration.Storage.Dto.Audit;
using PriraTor.WebApps.Administration.Storage.Dto.Classification;

namespace PriraTor.WebApps.Administration.Storage;

/// <summary>
/// The administration store: temporary admin access keys and the e-mail audit log.
/// </summary>
public class StorageContext : DbContext
{
    public StorageContext(DbContextOptions<StorageContext> options) : base(options)
    {
    }

    public DbSet<AdminAccessKeyDto> AdminAccessKeys { get; set; }
    public DbSet<EmailLogDto> EmailLogs { get; set; }
    public DbSet<ClassificationDto> ClassificationData { get; set; }

    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        // SQLite cannot compare DateTimeOffset values in queries, so expiry is stored as UTC ticks.
        modelBuilder.Entity<AdminAccessKeyDto>().Property(k => k.ExpiresAt)
            .HasConversion(new ValueConverter<DateTimeOffset, long>(v => v.UtcTicks, v => new DateTimeOffset(v, TimeSpan.Zero)));
    }
}
