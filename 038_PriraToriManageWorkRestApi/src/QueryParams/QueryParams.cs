namespace PriraTor.iManageWork.RestApi.QueryParams;

// Each property is sent as a query parameter under its snake_case name; null ones are left out.

public class UsersQueryParams
{
    public string Query { get; set; }
}

public class ClassesQueryParams
{
    public string Query { get; set; }
}

public class CustomsQueryParams
{
    public string Query { get; set; }
    /// <summary>"contains" or "starts_with".</summary>
    public string QueryMatchType { get; set; }
}

public class DocumentsQueryParams
{
    public string Name { get; set; }
    public string Custom1 { get; set; }
    public string Custom2 { get; set; }
    public int? DocumentNumber { get; set; }
}

public class FoldersQueryParams
{
    public string Name { get; set; }
    public string NameOrDescription { get; set; }
    public string Custom1 { get; set; }
    public string Custom2 { get; set; }
    public string[] IncludeIds { get; set; }
    public string ContainerId { get; set; }
    public int? Limit { get; set; }
}

public class FolderChildrenQueryParams
{
    public bool IncludeFolders { get; set; }
    public bool ExcludeDocs { get; set; }
}

public class WorkspacesQueryParams
{
    public string Name { get; set; }
    public string Description { get; set; }
    public string Custom1 { get; set; }
    public string Custom2 { get; set; }
    public string Custom3 { get; set; }
    public string Custom4 { get; set; }
    public string Custom5 { get; set; }
    public string Custom6 { get; set; }
    public string Custom7 { get; set; }
    public string Custom8 { get; set; }
    public string Custom9 { get; set; }
    public string Custom10 { get; set; }
    public string Custom11 { get; set; }
    public string Custom12 { get; set; }
    public string Custom13 { get; set; }
    public string Custom14 { get; set; }
    public string Custom15 { get; set; }
    public string Custom16 { get; set; }
    public string Custom17 { get; set; }
    public string Custom18 { get; set; }
    public string Custom19 { get; set; }
    public string Custom20 { get; set; }
    public bool? Custom25 { get; set; }
    public bool? Custom26 { get; set; }
    public bool? Custom27 { get; set; }
    public bool? Custom28 { get; set; }
    public string Custom29 { get; set; }
    public string Custom30 { get; set; }
    public int? Limit { get; set; }
}
