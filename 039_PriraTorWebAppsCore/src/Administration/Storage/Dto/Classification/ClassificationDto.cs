using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace PriraTor.WebApps.Administration.Storage.Dto.Classification;

/// <summary>
/// One classification training document: its extracted text under one category of a page.
/// </summary>
[EntityTypeConfiguration(typeof(ClassificationDtoConfiguration))]
public class ClassificationDto
{
    public int Id { get; set; }
    public string PageId { get; set; }
    public string FileName { get; set; }
    public Guid ClassificationId { get; set; }
    public string Contents { get; set; }
    public bool IsProcessed { get; set; }
    public DateTimeOffset Created { get; set; } = DateTimeOffset.Now;
    public DateTimeOffset? Processed { get; set; }
}

/// <summary>
/// SQLite cannot order by DateTimeOffset values, so the times are stored as UTC ticks.
/// </summary>
public class ClassificationDtoConfiguration : IEntityTypeConfiguration<ClassificationDto>
{
    static readonly ValueConverter<DateTimeOffset, long> Ticks = new(v => v.UtcTicks, v => new DateTimeOffset(v, TimeSpan.Zero));

    public void Configure(EntityTypeBuilder<ClassificationDto> builder)
    {
        builder.Property(d => d.Created).HasConversion(Ticks);
        builder.Property(d => d.Processed).HasConversion(Ticks);
    }
}
