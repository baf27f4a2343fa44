/*
 * Model input row: the label text and the document text to featurize.
 */
namespace PriraTor.WebApps.App.Classification.Models;

public class ClassificationRecord
{
    public string ClassificationId { get; set; }
    public string Contents { get; set; }
}
