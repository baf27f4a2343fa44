/*
 * Contract that turns one raw input string for a catalogue field, given the upload field type,
 * into request field values.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using GarmeNix.Api.Models.Requests;
using GarmeNix.Common;

namespace GarmeNix.Upload;

internal interface ICatalogueFieldValueFormatter
{
	/// <summary>
	/// A list comes back, so one input string may yield several field values.
	/// </summary>
	Task<IReadOnlyList<RequestFieldValue>> FormatValue(CatalogueFieldReference catalogueField, string inputValue,
		string uploadFieldType);
}
