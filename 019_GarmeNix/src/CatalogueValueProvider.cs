/*
 * Declares contracts for reading catalogues: an internal lookup of one catalogue by id, and a
 * public provider that lists catalogue values or fetches one catalogue value, or one of its field
 * values by field id or field name.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using GarmeNix.Api.Models.Responses;
using GarmeNix.Common;

namespace GarmeNix;

internal interface IGetCatalogue
{
    Task<ResponseCatalogue?> GetCatalogueById(string id);
}

public interface ICatalogueValuesProvider
{
    Task<IList<ResponseCatalogueValue>> GetCatalogueValues();
    /// <summary>
    /// The nullable result lets a caller tell an unknown catalogue id from a found one.
    /// </summary>
    Task<ResponseCatalogueValue?> GetCatalogueValueById(string catalogueId);
    Task<ResponseFieldValue?> GetCatalogueFieldValueById(string catalogueId, string fieldId);
    Task<ResponseFieldValue?> GetCatalogueFieldValueByName(string catalogueId, string fieldName);
}
