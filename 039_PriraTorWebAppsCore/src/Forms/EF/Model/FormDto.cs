namespace PriraTor.WebApps.Forms.EF.Model;

/// <summary>
/// A form on a forms page; its submission and the form are each an event provider.
/// </summary>
public class FormDto
{
    public Guid Id { get; set; }
    public Guid SubmissionId { get; set; }
    public string PageId { get; set; }
    public FormStatus Status { get; set; }
    public DateTime Modified { get; set; }
}

public enum FormStatus
{
    Completed,
    Cancelled
}
