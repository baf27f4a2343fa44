/*
 * Sorts identifier strings into kinds by their shape, using two regular expressions. It also uses
 * reflection to list the simple property names of a type, or the member names of an enum.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace PriraTor.Connectors.NetDocuments.Common
{
    public static class CommonFunctions
    {

        /// <summary>
        /// Three groups of four digits joined by dashes, for example "1234-5678-9012", are taken as
        /// a folder id.
        /// </summary>
        private static readonly Regex _folderIdTest = new Regex("^\\d{4}-\\d{4}-\\d{4}$");

        /// <summary>
        /// Two uppercase letters or digits, a dash, then eight more, for example "AB-12CD34EF",
        /// mark a cabinet id. Lowercase letters do not match.
        /// </summary>
        private static readonly Regex _cabinetIdTest = new Regex("^[A-Z0-9]{2}-[A-Z0-9]{8}$");

        /// <summary>
        /// Returns true for every id except one shaped like a cabinet id, because anything that is
        /// neither a folder id nor a cabinet id is counted as an env id.
        /// </summary>
        public static bool IsFolderIdOrEnvId(string id)
        {
            var node_type = ResolveIdType(id);

            switch (node_type)
            {
                case IdType.FolderId: return true;
                case IdType.EnvId: return true;
                case IdType.CabinetId: return false;
                default: return false;
            }
        }

        private static IdType ResolveIdType(string id)
        {
            // A null id makes IsMatch throw ArgumentNullException.
            if (_folderIdTest.IsMatch(id))
            {
                return IdType.FolderId;
            }
            if (_cabinetIdTest.IsMatch(id))
            {
                return IdType.CabinetId;
            }
            return IdType.EnvId;
        }

        /// <summary>
        /// returns a sorted List of the value type and string properties on a given type and its parent classes,
        /// or of the names of an enum type
        /// </summary>
        public static List<string> GetClassProperties(Type type, bool include_children = true)
        {
            var properties = new List<string>();

            if (type.IsClass || type.IsInterface)
            {
                // Only public properties typed as a value type (nullable types included) or string
                // are kept. A struct passed as type is neither class, interface nor enum, so it
                // gives an empty list.
                foreach (var property in type.GetProperties().Where(p => p.PropertyType.IsValueType || p.PropertyType == typeof(string)).ToList())
                {
                    properties.Add(property.Name.ToString());
                }
            }
            else if (type.IsEnum)
            {
                properties.AddRange(type.GetEnumNames());
            }


            return properties.OrderBy(x => x).ToList();
        }
    }


}
