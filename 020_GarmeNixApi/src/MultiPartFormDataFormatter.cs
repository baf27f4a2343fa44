/*
 * Produces the text content for individual fields of multipart form data: booleans as lowercase
 * literals and objects as JSON using the serializer settings it is given.
 */
using Newtonsoft.Json;
using System.Net.Http;
using System.Reflection.Metadata;
using System.Runtime.CompilerServices;
using System.Text;

namespace GarmeNix.Api
{
	/// <summary>
	/// Class for formatting multi-part form data
	/// https://www.w3.org/TR/html401/interact/forms.html#h-17.13.4.2
	/// </summary>
	internal class MultiPartFormDataFormatter
    {
		private readonly JsonSerializerSettings _serialiserSettings;

		public MultiPartFormDataFormatter(JsonSerializerSettings serializerSettings)
		{
			_serialiserSettings = serializerSettings;
		}

		public HttpContent FormatBoolean(bool? input)
        {
			// A null value becomes an empty part, not the text "false".
			if(input == null)
			{
				return new StringContent(string.Empty);
			}

            return FormatBoolean(input.Value);  
        }

		public HttpContent FormatBoolean(bool input)
		{
			// Lowercase "true" and "false" are written, not the "True" and "False" produced by
			// bool.ToString.
			return new StringContent(input ? "true" : "false");
		}

		public HttpContent FormatJson<T>(T input)
		{
			// Only the encoding is set here, so StringContent uses its default text/plain media
			// type.
			return new StringContent(JsonConvert.SerializeObject(input, Formatting.Indented, _serialiserSettings), Encoding.UTF8);
		}
    }
}
