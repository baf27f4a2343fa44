/*
 * JSON data contract for a person or group, filled by people-picker searches and user resolution.
 */
using System.Runtime.Serialization;
using System.Reflection;

namespace PriraTor.Connectors.SharePointOnline.Client {
  [Obfuscation(Exclude = true)]
  [DataContract]
  public class MemberInfo {
    [DataMember]
    public string? Key { get; set; }

    [DataMember]
    public string? Description { get; set; }

    [DataMember]
    public string? DisplayText { get; set; }
  }
}
