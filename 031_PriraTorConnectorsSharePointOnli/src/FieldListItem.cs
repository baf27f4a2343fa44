/*
 * Name and id pair; the parameterless constructor leaves both null.
 */
namespace PriraTor.Connectors.SharePointOnline.Client {
  public class FieldListItem {
    public FieldListItem() { }

    public FieldListItem(string name, string id) {
      Name = name;
      Id = id;
    }

    public string Name { get; set; }
    public string Id { get; set; }
  }
}
