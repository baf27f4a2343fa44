using Microsoft.EntityFrameworkCore;
using PriraTor.WebApps.FileManagement.Infrastructure.EF.Dto;

namespace PriraTor.WebApps.FileManagement.Infrastructure.EF;

/// <summary>
/// The stored files and the metadata kept with each.
/// </summary>
public class FileStorageContext : DbContext
{
    public FileStorageContext(DbContextOptions<FileStorageContext> options) : base(options)
    {
    }

    public DbSet<StoredFileDto> Files { get; set; }
}
