using System;
using ServiceStack;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
  /// <summary>
  /// A TRIM item which exists inside the document store.
  /// </summary>
  [DataContract]
  public class TrimChildObject : TrimObject
  {
    /// <summary>
    /// Marks the child for removal when the parent is updated.
    /// </summary>
    [DataMember]
    [ApiMember(Name = "Delete", DataType = "boolean", IsRequired = false)]
    public Boolean Delete { get; set; }

    /// <summary>
    /// When true, this child is skipped during an update.
    /// </summary>
    [DataMember]
    [ApiMember(Name = "IgnoreOnUpdate", DataType = "boolean", IsRequired = false)]
    public Boolean IgnoreOnUpdate { get; set; }

    /// <summary>
    /// Overridable, so subclasses can report a fixed type.
    /// </summary>
    protected virtual BaseObjectTypes getTrimType()
    {
      return _trimType;
    }

    // storing the type locally means we dont need to discover it on the server
    // for situations such as bulk uploads.
    BaseObjectTypes _trimType;
    /// <summary>
    /// The setter always stores the value, but the getter can ignore it when getTrimType is
    /// overridden.
    /// </summary>
    [DataMember]
    public override BaseObjectTypes TrimType
    {
      get
      {
        // Subclass overrides decide what this returns.
        return getTrimType();
      }
      set
      {
        // Kept on the client, so the server does not have to work out the type.
        _trimType = value;
      }
    }
  }
}
