using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
  /// <summary>
  /// A key record with camel case JSON names. The created, removed and lastBackedUp times are
  /// DateTime?, so Newtonsoft parses them as dates. Their Kind depends on the serializer's date
  /// settings and on the offset in the text. A missing time reads as null, so absence is distinct
  /// from any real date. Active is nullable, so a missing flag is null, not false. Ids such as
  /// DbId, KeyId and RepoGuid stay strings and are not validated here. Each user id is paired with
  /// a separate user name member; the two are set independently. Null members are never written
  /// out.
  /// </summary>
  [DataContract]
    public class DBKeyInfo
    {
        /// <summary>
        /// The DbId property
        /// </summary>
        [DataMember(Name="dbId", EmitDefaultValue=false)]
        public string DbId { get; set; }


        /// <summary>
        /// The KeyId property
        /// </summary>
        [DataMember(Name="keyId", EmitDefaultValue=false)]
        public string KeyId { get; set; }


        /// <summary>
        /// The AttrId property
        /// </summary>
        [DataMember(Name="attrId", EmitDefaultValue=false)]
        public string AttrId { get; set; }


        /// <summary>
        /// The PKey property
        /// </summary>
        [DataMember(Name="pKey", EmitDefaultValue=false)]
        public string PKey { get; set; }


        /// <summary>
        /// The LKey property
        /// </summary>
        [DataMember(Name="lKey", EmitDefaultValue=false)]
        public string LKey { get; set; }


        /// <summary>
        /// The Hsm property
        /// </summary>
        [DataMember(Name="hsm", EmitDefaultValue=false)]
        public string Hsm { get; set; }


        /// <summary>
        /// The HsmId property
        /// </summary>
        [DataMember(Name="hsmId", EmitDefaultValue=false)]
        public string HsmId { get; set; }


        /// <summary>
        /// The Active property
        /// </summary>
        [DataMember(Name="active", EmitDefaultValue=false)]
        public bool? Active { get; set; }


        /// <summary>
        /// The Created property
        /// </summary>
        [DataMember(Name="created", EmitDefaultValue=false)]
        public DateTime? Created { get; set; }


        /// <summary>
        /// The CreatedUser property
        /// </summary>
        [DataMember(Name="createdUser", EmitDefaultValue=false)]
        public string CreatedUser { get; set; }


        /// <summary>
        /// The CreatedUserName property
        /// </summary>
        [DataMember(Name="createdUserName", EmitDefaultValue=false)]
        public string CreatedUserName { get; set; }


        /// <summary>
        /// The Removed property
        /// </summary>
        [DataMember(Name="removed", EmitDefaultValue=false)]
        public DateTime? Removed { get; set; }


        /// <summary>
        /// The RemovedUser property
        /// </summary>
        [DataMember(Name="removedUser", EmitDefaultValue=false)]
        public string RemovedUser { get; set; }


        /// <summary>
        /// The RemovedUserName property
        /// </summary>
        [DataMember(Name="removedUserName", EmitDefaultValue=false)]
        public string RemovedUserName { get; set; }


        /// <summary>
        /// The LastBackedUp property
        /// </summary>
        [DataMember(Name="lastBackedUp", EmitDefaultValue=false)]
        public DateTime? LastBackedUp { get; set; }


        /// <summary>
        /// The LastBackedUpUser property
        /// </summary>
        [DataMember(Name="lastBackedUpUser", EmitDefaultValue=false)]
        public string LastBackedUpUser { get; set; }


        /// <summary>
        /// The LastBackedUpUserName property
        /// </summary>
        [DataMember(Name="lastBackedUpUserName", EmitDefaultValue=false)]
        public string LastBackedUpUserName { get; set; }


        /// <summary>
        /// The RepoGuid property
        /// </summary>
        [DataMember(Name="repoGuid", EmitDefaultValue=false)]
        public string RepoGuid { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="DBKeyInfo" /> class.
        /// </summary>
        public DBKeyInfo()
        {
        }
    }
}
