/*
 * Query options for listing classification items: a free-text filter, a classification to match,
 * and a sort field with direction.
 */
namespace PriraTor.WebApps.App.Classification.API.Models
{
    public class GetClassificationItemsFilter
    {
        public string Filter { get; set; }

        public string Classification { get; set; }

        public GetClassificationItemsFilterSort Sort { get; set; }
    }

    public class GetClassificationItemsFilterSort
    {
        public string By { get; set; }

        public bool Descending { get; set; }

    }
}
