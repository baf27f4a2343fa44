/*
 * Reads JSON booleans leniently and writes them back unchanged.
 */
using System;
using Newtonsoft.Json;

namespace PriraTor.Connectors.PrimeEcosystem.Api
{
	public class BooleanJsonConverter : JsonConverter
	{
		public override bool CanConvert(Type objectType)
		{
			// Covers bool as well as bool?.
			if (typeof(bool?).IsAssignableFrom(objectType))
			{
				return true;
			}

			return false;
		}

		public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serialiser)
		{
			// Case and outer spaces are ignored, so " Yes " gives true; a null token value falls
			// through to default.
			switch (reader.Value?.ToString().ToLower().Trim())
			{
				case "true":
				case "yes":
				case "1":
				case "y":
					return true;

				case "false":
				case "no":
				case "0":
				case "n":
					return false;

				default:
					// Any other value goes to a fresh serializer without the caller's settings.
					return new JsonSerializer().Deserialize(reader, objectType);
			}
		}

		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
		{
			writer.WriteValue(value);
		}
	}
}
