namespace GarmeNix.Common.Exceptions
{
	public class ParseException : Exception
	{
		public ParseException(string type, string message) : base(FormatMessage(type, message))
		{
		}

		private static string FormatMessage(string type, string message)
		{
			// For example, type "date" and message "Bad day." give "Parse 'date' string failed.
			// Bad day."
			return $"Parse '{type}' string failed. {message}";
		}
	}
}
