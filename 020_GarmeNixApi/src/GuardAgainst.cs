/*
 * Argument checks that either throw or hand the value back, so a caller can check and assign in
 * one expression.
 */
using System;
using System.Runtime.CompilerServices;

namespace GarmeNix.Api
{
	internal static class GuardAgainst
	{
		public static string NullOrEmpty(string? value, [CallerMemberName] string? memberName = null)
        {
			if (String.IsNullOrEmpty(value))
			{
				// An ArgumentNullException is thrown for an empty string as well as for null.
				throw new ArgumentNullException(memberName, "Value must not be null or empty");
			}

			return value;
        }

		public static string NullOrWhitespace(string? value, [CallerMemberName] string? memberName = null)
		{
			// Also rejects strings made only of spaces, tabs or newlines.
			if (String.IsNullOrWhiteSpace(value))
			{
				throw new ArgumentNullException(memberName, "Value must not be null or whitespace");
			}

			return value;
		}
	}
}
