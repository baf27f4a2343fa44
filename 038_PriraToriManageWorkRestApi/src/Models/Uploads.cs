namespace PriraTor.iManageWork.RestApi.Models;

public class UploadDocument
{
    public DocumentProfile DocumentProfile { get; set; }
    public SecurityTrustee[] UserTrustees { get; set; }
    public SecurityTrustee[] GroupTrustees { get; set; }
    public bool WarningsForRequiredAndDisabledFields { get; set; }
}

/// <summary>
/// An upload that sets read-only profile values and history itself (administrators only).
/// </summary>
public class SupervisedImport : UploadDocument
{
    public SupervisedImportTypes SupervisedImportType { get; set; }
    public SupervisedHistory[] SupervisedHistory { get; set; }
}

public enum SupervisedImportTypes
{
    Default
}

public class SupervisedHistory
{
    public string Activity { get; set; }
    public int ActivityCode { get; set; }
    public DateTime ActivityDate { get; set; }
    public string ApplicationName { get; set; }
    public string Comments { get; set; }
    public int Duration { get; set; }
    public string User { get; set; }
}

public class UploadFolder
{
    public string Name { get; set; }
}

public class TabCreateRequest
{
    public string Name { get; set; }
}

/// <summary>
/// What the signed-in user may do on a container.
/// </summary>
public class Operations
{
    public bool AddFolders { get; set; }
}

/// <summary>
/// A page of a listing: Limit null leaves the page size to the server.
/// </summary>
public class PaginationOptions
{
    public int? Limit { get; set; }
    public int? Offset { get; set; }
    public bool? IncludeTotal { get; set; }
}
