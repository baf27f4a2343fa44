/*
 * Resolves placeholders written as catalogueId:fieldName to the first value of a named field in
 * one catalogue on an object. The first matching call fetches the object with its fields expanded,
 * blocking on the async call, and keeps the catalogue list for later calls on this instance. It
 * returns null when the text doesn't fit the form, the catalogue is missing or the field isn't
 * found, so the replacer moves on to its next handler.
 */
using Microsoft.Extensions.Logging;
using GarmeNix.Api;
using GarmeNix.Api.Extensions;
using GarmeNix.Api.Models.Responses;
using GarmeNix.Api.Params;

namespace GarmeNix.Common.Placeholders
{
	internal class CatalogueFieldPlaceholderHandler : IPlaceholderHandler
	{
		private readonly ILogger _logger;
		private readonly EcmHttpClient _ecmHttpClient;
		private readonly string _objectId;

		private IList<ResponseCatalogueValue>? _catalogueValues;
		private bool _isLoaded;

		public CatalogueFieldPlaceholderHandler(ILogger logger, EcmHttpClient ecmHttpClient, string objectId)
		{
			_logger = logger;
			_ecmHttpClient = ecmHttpClient;
			_objectId = objectId;
		}

		public PlaceholderValue? GetValue(string placeholderText)
		{
			// This check runs before loading, so text that doesn't fit the form never triggers the
			// fetch.
			if(!placeholderText.StartsWith("cA") || !placeholderText.Contains(':'))
			{
				return null;
			}

			// Only the first two segments are used: "cA12:Color:x" gives catalogueId "cA12" and
			// fieldName "Color", and the rest is ignored.
			var parts = placeholderText.Split(':');
			var catalogueId = parts[0];
			var fieldName = parts[1];

			if (!_isLoaded)
			{
				_logger.LogDebug("Looking up catalogue values. ObjectId={Id}", _objectId);

				var options = new GetResourceOptions()
				{
					Expand = ["fields", "fields.fieldValues.field"]
				};
				var result = _ecmHttpClient.GetObjectByIdAsync(_objectId, options).GetAwaiter().GetResult();
				_catalogueValues = ((ResponseCatalogueableObject)result).Fields;
				_isLoaded = true;
			}

			var catalogue = _catalogueValues!.FirstOrDefault(x => x.Catalogue.Id == catalogueId);

			if (catalogue == null)
			{
				_logger.LogWarning("Could not find catalogue on object. CatalogueId={CatalogueId}, ObjectId={ObjectId}", catalogueId, _objectId);
				return null;
			}

			if (catalogue.FieldValues != null)
			{
				foreach (var field in catalogue.FieldValues)
				{
					// Names are compared ignoring case under the current culture, and the first
					// matching field wins. A PlaceholderValue holding null still counts as
					// resolved.
					if (string.Equals(field.Field.GetName(), fieldName, StringComparison.CurrentCultureIgnoreCase))
					{
						return new PlaceholderValue(field?.Values?.FirstOrDefault()?.Value);
					}
				}
			}

			_logger.LogWarning("Could not find value for field. FieldName={FieldName}, CatalogueId={CatalogueId}, ObjectId={ObjectId}", fieldName, catalogueId, _objectId);

			return null;
		}
	}
}
