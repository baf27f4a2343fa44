/*
 * Encodes a browse item's identity (its type, object id and optional client id) as escaped
 * query-string-style text, and parses that text back, using a fixed map between item types and
 * names. It also defines ClientUnauthorisedException, which Connector raises when no OAuth token
 * is present and reports as Unauthorised.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Connectors.iManageWork
{
    internal class ClientUnauthorisedException : Exception
    {
        public ClientUnauthorisedException(string message) : base(message) { }
    }

    internal class FolderItemMoniker
    {
        public FolderItemTypes Type { get; set; }

        public string ObjectId { get; set; }

        public string ClientId { get; set; }

        /// <summary>
        /// Both directions use this map, so a type missing from it cannot be serialised
        /// (KeyNotFoundException) and a name missing from it cannot be parsed. FavouritesTab is
        /// written as Favourites.
        /// </summary>
        private static readonly Dictionary<FolderItemTypes, string> _typeMap = new Dictionary<FolderItemTypes, string>()
        {
            { FolderItemTypes.Client, "Client" },
            { FolderItemTypes.ClientsTab, "ClientsTab" },
            { FolderItemTypes.Document, "Document" },
            { FolderItemTypes.FavouritesTab, "Favourites" },
            { FolderItemTypes.Folder, "Folder" },
            { FolderItemTypes.Matter, "Matter" },
            { FolderItemTypes.MattersTab, "MattersTab" },
            { FolderItemTypes.RecentClientsTab, "RecentClientsTab" },
            { FolderItemTypes.RecentMattersTab, "RecentMattersTab" },
            { FolderItemTypes.MyMattersTab, "MyMattersTab" },
            { FolderItemTypes.Tab, "Tab" },
            { FolderItemTypes.Workspace, "Workspace" },
            { FolderItemTypes.ServerRoot, "ServerRoot" },
        };

        public FolderItemMoniker() { }

        public FolderItemMoniker(FolderItemTypes type, string object_id = null)
        {
            Type = type;
            ObjectId = object_id;
        }


        public string Serialise()
        {
            var type = Uri.EscapeDataString(_typeMap[Type]);
            // A null ObjectId is written as an empty value and comes back as an empty string, not
            // null. For example, Folder with id "a b" gives type=Folder&objectid=a%20b.
            var object_id = Uri.EscapeDataString(ObjectId ?? "");
            var result = $"type={type}&objectid={object_id}";
            
            if (!string.IsNullOrEmpty(ClientId))
            {
                result += $"&clientid={Uri.EscapeDataString(ClientId)}";
            }

            return result;
        }

        public static FolderItemMoniker DeserialiseOrNull(string moniker_string)
        {
            if (!String.IsNullOrEmpty(moniker_string))
            {
                return Deserialise(moniker_string);
            }

            return null;
        }

        public static FolderItemMoniker Deserialise(string moniker_string)
        {
            // Fields absent from the text keep their defaults: Type stays the enum's default
            // value, and ObjectId and ClientId stay null.
            var result = new FolderItemMoniker();

            foreach (var pair in moniker_string.Split('&', StringSplitOptions.RemoveEmptyEntries))
            {
                // Escaping turns any '=' in a value into %3D, so args[1] holds the whole value. A
                // pair with no '=' throws IndexOutOfRangeException, and unknown names are skipped.
                var args = pair.Split('=');
                var name = args[0];
                var value = Uri.UnescapeDataString(args[1]);

                switch (name)
                {
                    case "type":
                        result.Type = NodeTypeFromName(value);
                        break;

                    case "objectid":
                        result.ObjectId = value;
                        break;

                    case "clientid":
                        result.ClientId = value;
                        break;
                }
            }

            return result;
        }

        private static FolderItemTypes NodeTypeFromName(string name)
        {
            // ContainsValue compares case-sensitively, so a name must match a map value exactly to
            // pass.
            if (!_typeMap.ContainsValue(name))
            {
                throw new Exception($"Invalid item type: {name}");
            }

            return _typeMap.Where(i => string.Equals(i.Value, name, StringComparison.OrdinalIgnoreCase)).First().Key;
        }
    }
}
