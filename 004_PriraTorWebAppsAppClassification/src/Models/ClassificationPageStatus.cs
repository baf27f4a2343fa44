/*
 * Reports a page's status text and whether its classification model has been built.
 */
namespace PriraTor.WebApps.App.Classification.API.Models
{
    public class ClassificationPageStatus
    {
        public string Status { get; set; }
        public bool ModelBuilt { get; set; }
    }
}
