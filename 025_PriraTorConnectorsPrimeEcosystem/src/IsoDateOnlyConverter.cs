using System;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Serialization;

namespace PriraTor.Connectors.PrimeEcosystem.Api
{
	/// <summary>
	/// Converter for a date-only value with an ISO 8601 format, e.g. "2018-04-30".
	/// </summary>
	internal class IsoDateOnlyConverter : IsoDateTimeConverter
	{
		/// <summary>
		/// Reuses the ISO converter with a fixed date-only pattern. The quoted dashes are literal,
		/// so 30 April 2018 is written as "2018-04-30" regardless of culture.
		/// </summary>
		public IsoDateOnlyConverter()
		{
			DateTimeFormat = "yyyy'-'MM'-'dd";
		}
	}
}
