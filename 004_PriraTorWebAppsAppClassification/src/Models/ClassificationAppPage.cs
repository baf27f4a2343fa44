/*
 * Describes one classification app page with its classification names and permission flags; both
 * collections start empty rather than null.
 */
namespace PriraTor.WebApps.App.Classification.API.Models;

public class ClassificationAppPage
{
    public string Id { get; set; }

    public string Name { get; set; }

    public List<string> Classifications { get; set; } = new List<string>();

    public Dictionary<string, bool> Permissions { get; set; } = new Dictionary<string, bool>();
}
