using System.Text.RegularExpressions;

namespace PriraTor.Connectors.PrimeEcosystem.Common
{
    /// <summary>
    /// Constants for the application.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// This regular expression is used to test existence of an id in query parameters.
        /// </summary>
        public static readonly Regex IdQueryPattern = new (@"('|"")?id('|"")?.eq\(('|"")?(?<id>[a-z0-9-]+)('|"")?\)");
    }
}
