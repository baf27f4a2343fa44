/*
 * Build outcome: status and message text, plus whether prediction can run.
 */
namespace PriraTor.WebApps.App.Classification.API.Models
{
    public class ClassificationBuildResponse
    {
        public string Status { get; set; }
        public string Message { get; set; }
        public bool CanPredict { get; set; }
    }
}
