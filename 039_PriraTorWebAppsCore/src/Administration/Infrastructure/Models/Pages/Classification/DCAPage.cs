namespace PriraTor.WebApps.Administration.Infrastructure.Models.Pages.Classification;

/// <summary>
/// A document classification page ("type": "classification" in the settings) with its categories.
/// </summary>
public class DCAPage : AppPage
{
    public string Name { get; set; }
    public List<ClassificationCategory> Classifications { get; set; } = new();
}

public class ClassificationCategory
{
    public Guid Id { get; set; }
    public string Classification { get; set; }
    public bool Enabled { get; set; }
}
