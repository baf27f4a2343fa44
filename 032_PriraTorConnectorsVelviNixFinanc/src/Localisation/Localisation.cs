/*
 * Holds the region codes the connector accepts, turns a code into a CompanyRegions value, and
 * supplies region-specific display names for business registration numbers. A code is parsed
 * first, and the resulting value is then passed to LocalisationHelper, which fixes both display
 * names when it is constructed.
 */
using PriraTor.Connectors.VelviNix.Financials.Localisation;

namespace PriraTor.Connectors.VelviNix.Financials.Localisation
{
    public static class CompanyRegionNames
    {
        public const string Australia = "AU";
        
        public const string NewZealand = "NZ";
        
        public const string UnitedKingdom = "UK";

        /// <summary>
        /// Lists the same three codes that Parse accepts, in the same order.
        /// </summary>
        public static IEnumerable<string> All =>
        [
            Australia,
            NewZealand,
            UnitedKingdom
        ];

        public static CompanyRegions Parse(string input)
        {
            // Matching is exact and case-sensitive: "NZ" gives CompanyRegions.NZ, but "nz" or "
            // NZ" throws NotSupportedException.
            return
                input switch
                {
                    Australia => CompanyRegions.AU,
                    NewZealand => CompanyRegions.NZ,
                    UnitedKingdom => CompanyRegions.UK,

                    _ => throw new NotSupportedException(
                        $"Region {input} is not supported")
                };
        }
    }
}

namespace PriraTor.Connectors.VelviNix.Financials.Localisation
{
    public class LocalisationHelper
    {
        public LocalisationHelper(CompanyRegions region)
        {
            CompanyRegion = region;

            // Each supported region sets both display names. Australia and the United Kingdom
            // share the second name and differ only in the first, while New Zealand has its own
            // pair.
            switch (region)
            {
                case CompanyRegions.AU:
                    BusinessRegistrationNumberDisplayName = "ABN";
                    BusinessRegistrationNumber2DisplayName = "Business Registration Number 2";
                    break;
                
                case CompanyRegions.NZ:
                    BusinessRegistrationNumberDisplayName = "GST Business Number";
                    BusinessRegistrationNumber2DisplayName = "NZ Business Number";
                    break;

                case CompanyRegions.UK:
                    BusinessRegistrationNumberDisplayName = "VAT Number";
                    BusinessRegistrationNumber2DisplayName = "Business Registration Number 2";
                    break;

                // Any region outside these three, such as an undefined value cast to the enum,
                // throws ArgumentException, a different exception type from the
                // NotSupportedException that Parse throws.
                default:
                    throw new ArgumentException($"Company region {region} is not supported");
            }
        }

        public CompanyRegions CompanyRegion { get; }

        public string BusinessRegistrationNumberDisplayName { get; }

        public string BusinessRegistrationNumber2DisplayName { get; }
    }
}
