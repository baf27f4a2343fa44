using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;

namespace PriraTor.Connectors.Xero.Library
{
    /// <summary>
    /// Reflection helpers that read model values by dotted property paths such as "Contact.Name" or
    /// "LineItems[0].Description".
    /// </summary>
    internal static class XeroUtility
    {
        private static readonly char[] PROPERTY_DELIMITER = new[] { '.' };

        /// <summary>
        /// Returns properties and fields of an object, matching by member name (case insensitive) or data member name.
        /// </summary>
        /// <param name="type">Type to search for members on.</param>
        /// <param name="member_type">A member type to search for.</param>
        /// <param name="binding_attr">Binding attributes.</param>
        /// <param name="filter">Filter function.</param>
        /// <param name="filter_criteria">Matching member/data name (case insensitive).</param>
        /// <returns>Array of matching members.</returns>
        internal static MemberInfo[] FindMembers(Type type, MemberTypes member_type, BindingFlags binding_attr, MemberFilter filter, object filter_criteria)
        {
            var matched_members = new List<MemberInfo>();
            var found_members = new List<MemberInfo>();

            if (member_type.HasFlag(MemberTypes.Field))
            {
                found_members.AddRange(type.GetFields(binding_attr));
            }

            if (member_type.HasFlag(MemberTypes.Method))
            {
                found_members.AddRange(type.GetMethods(binding_attr));
            }

            if (member_type.HasFlag(MemberTypes.Property))
            {
                found_members.AddRange(type.GetProperties(binding_attr));
            }

            foreach (var member_info in found_members)
            {
                var data_members = member_info.GetCustomAttributes(typeof(DataMemberAttribute), inherit: false) as DataMemberAttribute[];

                var found_data_member = false;
                // A DataMember name match is tried first, so a member whose data name matches is
                // added once even if its CLR name also matches.
                foreach (var data_member in data_members)
                {
                    // The comparison is culture-sensitive and ignores case, so results can differ
                    // between machine cultures.
                    if (string.Equals(data_member.Name, (string)filter_criteria, StringComparison.CurrentCultureIgnoreCase))
                    {
                        matched_members.Add(member_info);
                        found_data_member = true;
                        break;
                    }
                }

                if (found_data_member == false)
                {
                    if (string.Equals(member_info.Name, (string)filter_criteria, StringComparison.CurrentCultureIgnoreCase))
                    {
                        matched_members.Add(member_info);
                    }
                }
            }

            return matched_members.ToArray();
        }

        /// <summary>
        /// Returns a property, field or data member value from an object.
        /// </summary>
        /// <param name="input_object">Object to retrieve the value from.</param>
        /// <param name="property_name">Name of the property, field or DataMember attribute.</param>
        /// <returns>Member value as string. Empty if this cannot be retrieved.</returns>
        internal static string GetObjectPropertyValueString(ILogger logger, object input_object, string property_name)
        {
            try
            {
                var property_value = GetPropertyValue(logger, input_object, property_name);
                if (property_value != null)
                {
                    return property_value.ToString();
                }
            }
            catch (Exception e)
            {
                logger.LogWarning(e, "{ErrorMessage}", e.ToString());
            }

            return string.Empty;
        }

        /// <summary>
        /// Walks the path one segment at a time by recursion. Returns null for a null object, an
        /// unknown member, an index past the end or any error.
        /// </summary>
        internal static object GetPropertyValue(ILogger logger, object input_object, string property_path)
        {
            if (input_object is null)
            {
                return null;
            }

            try
            {
                // Only the first segment is used here; the rest of the path is handled by the
                // recursive call.
                var property_path_parts = property_path.Split(PROPERTY_DELIMITER);

                var property_name_with_index = property_path_parts[0];
                
                // Check whether this is an array - if it is -lets us process this
                var property_name = Regex.Match(property_name_with_index, @"^[^\[]+").Value;

                // get the item index
                var index_match = Regex.Match(property_name_with_index, @"(?<=\[)\d+(?=\]$)").Value;

                var remaining_property_path = property_path.Substring(property_name_with_index.Length);
                remaining_property_path = remaining_property_path.TrimStart(PROPERTY_DELIMITER);

                // Look for a property (case insensitively) and check for the datamember attribute
                var binding_flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly;
                var found_properties = FindMembers(input_object.GetType(), MemberTypes.Property, binding_flags, Type.FilterNameIgnoreCase, property_name);

                if (found_properties?.Length > 0)
                {
                    // we have found a property
                    var found_property = (found_properties[0] as PropertyInfo).GetValue(input_object, null);

                    if (found_property != null && !string.IsNullOrEmpty(index_match))
                    {
                        var index = int.Parse(index_match);
                        // The index only works on collections of reference types; other
                        // collections cast to null and yield null.
                        found_property = (found_property as IEnumerable<object>).ElementAtOrDefault(index);
                    }

                    if (found_property != null && !string.IsNullOrEmpty(remaining_property_path))
                    {
                        found_property = GetPropertyValue(logger, found_property, remaining_property_path);
                    }

                    return found_property;
                }
            }
            catch (Exception e)
            {
                logger.LogWarning(e, "{ErrorMessage}", e.ToString());
            }

            return null;
        }
    }
}
