/*
 * Replaces each {…} placeholder in a text with the first non-null result from the handlers, which
 * are asked in list order.
 */
using Microsoft.Extensions.Logging;
using System.Text.RegularExpressions;

namespace GarmeNix.Common.Placeholders
{
	internal class ObjectPropertyPlaceholderReplacer
	{
		private readonly ILogger _logger;
		private readonly IList<IPlaceholderHandler> _placeholderHandlers;

		public ObjectPropertyPlaceholderReplacer(ILogger logger, IList<IPlaceholderHandler> placeholderHandlers)
		{
			_logger = logger;
			_placeholderHandlers = placeholderHandlers;
		}

		public string Replace(string inputText)
		{
			_logger.LogInformation("Replacing object placeholders in text '{InputText}'", inputText);

			// The pattern needs at least one non-brace character, so "{}" is left as it is. In "a
			// {x} b", "x" is passed to the handlers.
			var queryResult = Regex.Replace(inputText, @"\{[^\}]+\}", ReplaceMatch);

			_logger.LogInformation("Object placeholder replace result = '{QueryResult}'", queryResult);

			return queryResult;
		}

		private string? ReplaceMatch(Match match)
		{
			// Strips the surrounding braces from the match.
			var placeholderText = match.Value.Substring(1, match.Value.Length - 2);

			foreach(var handler in _placeholderHandlers)
			{
				var placeholderValue = handler.GetValue(placeholderText);

				if(placeholderValue != null)
				{
					return placeholderValue.Value;
				}
			}

			_logger.LogWarning("Could not resolve placeholder '{PlaceholderText}'", placeholderText);

			return null;
		}
	}
}
