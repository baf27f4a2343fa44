/*
 * Resolves any placeholder text by reading it with InstancePropertyReader against one object's
 * info. The info is fetched on the first call and kept for later calls. Any exception from reading
 * is logged and becomes null, so the replacer tries its next handler.
 */
using PriraTor.WebApps.Connectors.Common;
using Microsoft.Extensions.Logging;
using GarmeNix.Api;
using GarmeNix.Api.Models.Responses;

namespace GarmeNix.Common.Placeholders
{
	internal class ObjectPropertyPlaceholderHandler : IPlaceholderHandler
	{
		private readonly ILogger _logger;
		private readonly EcmHttpClient _ecmHttpClient;
		private readonly string _objectId;

		private ResponseRef _objectInfo;
		private bool _isLoaded;

		public ObjectPropertyPlaceholderHandler(ILogger logger, EcmHttpClient ecmHttpClient, string objectId)
		{
			_logger = logger;
			_ecmHttpClient = ecmHttpClient;
			_objectId = objectId;
		}

		public PlaceholderValue GetValue(string placeholderText)
		{
			if (!_isLoaded)
			{
				_logger.LogDebug("Looking up object info. ObjectId={Id}", _objectId);

				// Blocks on the async fetch. The flag is only set after the fetch returns, so a
				// failed fetch is tried again on the next call.
				_objectInfo = _ecmHttpClient.GetObjectByIdAsync(_objectId).GetAwaiter().GetResult();
				_isLoaded = true;
			}

			try
			{
				var reader = new InstancePropertyReader(placeholderText);
				// A null read still yields a non-null PlaceholderValue, which stops the replacer's
				// search.
				var value = reader.ReadValue(_objectInfo)?.ToString();

				return new PlaceholderValue(value);
			}
			catch(Exception ex)
			{
				_logger.LogWarning(ex, "Resolve object placeholder failed. Ex={Exception}", ex);

				return null;
			}
		}
	}
}
