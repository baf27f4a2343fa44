/*
 * Immutable record that Newtonsoft.Json fills from the JSON keys site, auth-server-url and realm,
 * describing an authentication server and realm.
 */
using Newtonsoft.Json;

namespace GarmeNix.Api.Authentication
{
    internal record AuthRealm
    {
        [JsonProperty(PropertyName = "site")]
        public string Site { get; init; }

        [JsonProperty(PropertyName = "auth-server-url")]
        public string AuthServerUrl { get; init; }

        [JsonProperty(PropertyName = "realm")]
        public string Realm { get; init; }
    }
}
