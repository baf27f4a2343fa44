/*
 * Holds a horizontal and vertical resolution pair as a record, so two instances with equal values
 * compare as equal.
 */
namespace PriraTor.WebApps.Imaging;

public record Dpi
{
    public Dpi(double Horizontal, double Vertical)
    {
        this.Horizontal = Horizontal;
        this.Vertical = Vertical;
    }
    
    public double Horizontal { get; init; }
    public double Vertical { get; init; }

    /// <summary>
    /// Enables `var (h, v) = dpi;`, since a record declared without a parameter list gets no
    /// generated deconstructor.
    /// </summary>
    public void Deconstruct(out double Horizontal, out double Vertical)
    {
        Horizontal = this.Horizontal;
        Vertical = this.Vertical;
    }
}
