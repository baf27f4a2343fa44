/*
 * Defines the upload field type names as string constants, and groups them into lists that accept
 * every type or a single one.
 */
using System.Collections.Generic;

namespace GarmeNix.Upload
{
    internal static class UploadFieldTypes
    {
        public const string Boolean = "Boolean";
        public const string Currency = "Currency";
        public const string Date = "Date";
        /// <summary>
        /// The stored text contains a slash, so it differs from the constant's name.
        /// </summary>
        public const string DateTime = "Date/Time";
        public const string Number = "Number";
        public const string String = "String";
        public const string Object = "Object";

        /// <summary>
        /// Each read builds a fresh list, so a caller that changes it affects no other caller.
        /// </summary>
        public static IList<string> All => [Boolean, Currency, Date, DateTime, Number, String, Object];
        public static IList<string> BooleanOnly => [Boolean];
        public static IList<string> StringOnly => [String];
        public static IList<string> NumberOnly => [Number];
    }
}
