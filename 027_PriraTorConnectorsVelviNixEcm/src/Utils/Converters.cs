using System;
using System.Text.RegularExpressions;

namespace PriraTor.Connectors.VelviNix.Ecm.Utils
{
    public static class Converters
    {
        /// <summary>
        /// Binary multiples are used, so 1 KB is 1024 bytes.
        /// </summary>
        private const int KILO_BYTE = 1024;
        private const int MEGA_BYTE = KILO_BYTE * KILO_BYTE;
        /// <summary>
        /// 1024³ = 1,073,741,824, which still fits in int.
        /// </summary>
        private const int GIGA_BYTE = KILO_BYTE * MEGA_BYTE;

        /// <summary>
        /// Converts formatted byte values, e.g. "500 KB" into the decimal value of bytes.
        /// </summary>
        /// <param name="input_value">A formatted byte value, e.g. "10 bytes", "50 KB", "10 MB", "10 GB".</param>
        /// <param name="bytes">Result as decimal overflow safe value.</param>
        /// <returns>This method returns false if the input value can not be parsed. Result is set to decimal.MinusOne.</returns>
        public static bool TryParseFormattedByteValue(string input_value, out decimal bytes)
        {
            // Any exception from the regex or parsing, including a null input, leads to the false
            // result below.
            try
            {
                // Accepts one optional space between the number and the unit. Digits may include
                // commas and dots, so "1,024.5 KB" matches.
                var match = Regex.Match(input_value, @"^(?<size>[0-9,\.]+) ?(?<suffix>[A-Za-z]+)$");
                if (match.Success)
                {
                    var size_part = match.Groups["size"].Value.Replace(",", string.Empty);
                    var suffix_part = match.Groups["suffix"].Value;

                    // decimal.TryParse uses the current culture, so how the dot is read depends on
                    // locale.
                    if (decimal.TryParse(size_part, out decimal result))
                    {
                        // Unit matching is case-sensitive: "mb" or "Bytes" fail.
                        switch (suffix_part)
                        {
                            case "GB":
                                bytes = result * GIGA_BYTE;
                                return true;

                            case "MB":
                                bytes = result * MEGA_BYTE;
                                return true;

                            case "KB":
                                bytes = result * KILO_BYTE;
                                return true;

                            case "bytes":
                                bytes = result;
                                return true;
                        }
                    }
                }
            }
            catch
            {
            }
            bytes = decimal.MinusOne;
            return false;
        }

        public static int GetUploadChunkSizeFromParameters(string formatted_byte_value)
        {
            //default parameters not set; or set to invalid value
            if (!TryParseFormattedByteValue(formatted_byte_value, out decimal bytes) || bytes > int.MaxValue)
            {
                // The default is 524,288 bytes. It applies when the input is unset or invalid, and
                // also when the value is above int.MaxValue, for example "3 GB".
                bytes = 512 * KILO_BYTE;
            }
            // Fractions are dropped, so "1.5 KB" gives 1536 and "0.5 bytes" gives 0.
            return Convert.ToInt32(Math.Truncate(bytes));
        }
    }
}
