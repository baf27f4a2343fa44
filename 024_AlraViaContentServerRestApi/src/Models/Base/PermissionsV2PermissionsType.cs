/*
 * Kinds of permission entry, each with a fixed number from 0 to 3 and, through EnumMember, the
 * lower-case string used in serialised form.
 */
using System.Runtime.Serialization;

namespace AlraVia.ContentServer.Rest.Api.Models.Base
{
    public enum PermissionsV2PermissionsType
    {
        [EnumMember(Value = "owner")]
        Owner = 0,

        [EnumMember(Value = "group")]
        Group = 1,

        [EnumMember(Value = "public")]
        Public = 2,

        [EnumMember(Value = "custom")]
        Custom = 3,
    }
}
