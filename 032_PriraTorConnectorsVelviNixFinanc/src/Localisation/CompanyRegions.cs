/*
 * Enumerates the three company regions, each named by a two-letter code.
 */
namespace PriraTor.Connectors.VelviNix.Financials.Localisation;

public enum CompanyRegions
{
    AU,

    NZ, // New Zealand

    UK
}
