using Microsoft.EntityFrameworkCore;
using PriraTor.WebApps.Forms.EF.Model;

namespace PriraTor.WebApps.Forms.EF;

/// <summary>
/// The read side of forms: one row a form.
/// </summary>
public class FormsReadContext : DbContext
{
    public FormsReadContext(DbContextOptions<FormsReadContext> options) : base(options)
    {
    }

    public DbSet<FormDto> Forms { get; set; }
}
