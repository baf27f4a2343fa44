/*
 * Immutable name, type and value triple; the two-argument constructor sets type to "Text".
 */
namespace PriraTor.Connectors.SharePointOnline.Client {
  // Metadata field class for document column metadata
  public class MetadataField {
    public MetadataField(string name, string value) {
      Name = name;
      Type = "Text";
      Value = value;
    }

    public MetadataField(string name, string type, string value) {
      Name = name;
      Type = type;
      Value = value;
    }

    public string Name { get; private set; }

    public string Type { get; private set; }

    public string Value { get; private set; }
  }
}
