namespace PriraTor.iManageWork.RestApi.Models;

/// <summary>
/// A value of a custom attribute (custom1 clients, custom2 matters under a client, ...).
/// </summary>
public class Custom
{
    public string Id { get; set; }
    public string Description { get; set; }
    public Custom Parent { get; set; }
}

public class DocumentClass
{
    public string Id { get; set; }
    public string Description { get; set; }
}

public class User
{
    public string Id { get; set; }
    public string FullName { get; set; }
}

public class Caption
{
    public string Label { get; set; }
}
