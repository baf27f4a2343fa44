using System;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
  /// <summary>
  /// Used as a wrapper for update errors
  /// </summary>
  [DataContract]
  public class UpdateErrorResponse
  {
    /// <summary>
    /// A specific trim error string suitable for displaying to the end user.
    /// </summary>
    [DataMember(IsRequired = false, EmitDefaultValue = false, Order = 1)]
    public string ErrorCode { get; set; }

    /// <summary>
    /// With EmitDefaultValue false, a Uri of 0 is left out of the output.
    /// </summary>
    [DataMember(IsRequired = false, EmitDefaultValue = false, Order = 2)]
    public long Uri { get; set; }

    /// <summary>
    /// General message about problem at this position.
    /// </summary>
    [DataMember(IsRequired = false, EmitDefaultValue = false, Order = 3)]
    public string Message { get; set; }

    /// <summary>
    /// Has the same Order as NameExtra, so the order between them is up to the serializer.
    /// </summary>
    [DataMember(IsRequired = false, EmitDefaultValue = false, Order = 4)]
    public string Name { get; set; }

    /// <summary>
    /// Shares Order 4 with Name.
    /// </summary>
    [DataMember(IsRequired = false, EmitDefaultValue = false, Order = 4)]
    public string NameExtra { get; set; }
  }
}
