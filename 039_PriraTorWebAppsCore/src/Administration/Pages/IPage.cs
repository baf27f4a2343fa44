namespace PriraTor.WebApps.Administration.Pages;

public interface IPage
{
    string Id { get; }
    bool Enabled { get; }
}
