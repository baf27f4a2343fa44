/*
 * Reads the DisplayAttribute on an enum member through reflection and returns its name or
 * description. The result is null when the member has no such attribute.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;

namespace PriraTor.Connectors.NetDocuments.Common
{
    public static class EnumExtensions
    {
        public static string GetDisplayName(this Enum enumValue)
        {
            // A value that matches no single named member, such as combined flags or a cast
            // number, gives no MemberInfo, and First then throws InvalidOperationException.
            return enumValue.GetType()? // Type
                .GetMember(enumValue.ToString()) // MemberInfo[]
                .First() // MemberInfo
                .GetCustomAttribute<DisplayAttribute>()?
                .GetName();
        }

        public static string GetDisplayDescription(this Enum enumValue)
        {
            return enumValue.GetType()? // Type
                .GetMember(enumValue.ToString()) // MemberInfo[]
                .First() // MemberInfo
                .GetCustomAttribute<DisplayAttribute>()?
                .GetDescription();
        }
    }
}
