namespace PriraTor.WebApps.Administration.Storage.Dto.Audit;

public class EmailLogDto
{
    public int Id { get; set; }
    public string Source { get; set; }
    public string SourceId { get; set; }
    public string From { get; set; }
    public string To { get; set; }
    public string CC { get; set; }
    public string Subject { get; set; }
    public string Response { get; set; }
    public bool Success { get; set; }
}
